/*
 * Drives frmMain's group buttons and Logger.LogMsg, then checks the text that lands in
 * Group<Name>.log files in the application base directory. Click measures a group file before
 * acting and returns only what was appended, so lines left by earlier runs or tests cannot satisfy
 * an assertion. Each test tags its message with a new Guid so it matches only its own lines.
 */
#region Using Directives
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
#endregion
namespace MultiplLogFiles.Tests
{
    /// <summary>
    /// Logs through frmMain and Logger as the program does, then reads the group files beside the assembly.
    /// One class, so no two tests reconfigure log4net at once.
    /// </summary>
    public class LogTests
    {
        #region Helpers
        /// <summary>
        /// Returns an empty string when the file does not exist yet, so Click treats it as length 0
        /// and DoesNotContain checks pass.
        /// </summary>
        static string ReadLog(string strFileName)
        {
            string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strFileName);
            if (!File.Exists(strPath))
                return string.Empty;
            // log4net keeps the file open
            using (var objStream = new FileStream(strPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var objReader = new StreamReader(objStream))
                return objReader.ReadToEnd();
        }

        /// <summary>
        /// Reads a private instance field by name through reflection; a wrong name makes GetField
        /// return null and the call throw.
        /// </summary>
        static T Field<T>(frmMain objForm, string strName)
        {
            return (T)typeof(frmMain).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objForm);
        }

        /// <summary>
        /// Puts the text in the group's box, clicks its Log button and returns what that added to the group's file.
        /// </summary>
        static string Click(string strGroup, string strText)
        {
            string strFileName = "Group" + strGroup + ".log";
            // For example, if the file already holds 120 characters, Substring(120) later yields
            // only the new lines.
            int intBefore = ReadLog(strFileName).Length;
            using (var objForm = new frmMain())
            {
                // PerformClick raises Click only when the button can be selected, which needs the
                // form to be shown.
                objForm.Show();
                Field<TextBox>(objForm, "txtGroup" + strGroup).Text = strText;
                Field<Button>(objForm, "btnGroup" + strGroup).PerformClick();
            }
            // The file is read after the form is disposed.
            return ReadLog(strFileName).Substring(intBefore);
        }
        #endregion

        [Theory]
        [InlineData("One", "INFO")]
        [InlineData("Two", "WARN")]
        [InlineData("Three", "FATAL")]
        public void LogButtonWritesBoxTextAtGroupLevel(string strGroup, string strLevel)
        {
            string strText = "typed " + Guid.NewGuid();
            // The expected text assumes the layout writes the level, " - ", then the message.
            Assert.Contains(strLevel + " - " + strText, Click(strGroup, strText));
        }

        [Theory]
        [InlineData("One", "INFO - Group one message")]
        [InlineData("Two", "WARN - Group two message")]
        [InlineData("Three", "FATAL - Group three message")]
        public void EmptyBoxLogsDefaultMessage(string strGroup, string strLine)
        {
            Assert.Contains(strLine, Click(strGroup, string.Empty));
        }

        [Fact]
        public void LogMsgWritesEachLevelUnderItsNameAndUndefinedLevelNothing()
        {
            string strText = Guid.NewGuid().ToString();
            foreach (LogLevel level in Enum.GetValues(typeof(LogLevel)))
                new Logger().LogMsg(LogModes.GROUP_2, level, level + " " + strText);
            // The test expects this cast level to write nothing.
            new Logger().LogMsg(LogModes.GROUP_2, (LogLevel)5, "undefined " + strText);

            string strLog = ReadLog("GroupTwo.log");
            foreach (LogLevel level in Enum.GetValues(typeof(LogLevel)))
                Assert.Contains(level + " - " + level + " " + strText, strLog);
            Assert.DoesNotContain("undefined " + strText, strLog);
        }

        [Fact]
        public void GroupMessageLandsInNoOtherGroupFile()
        {
            string strText = Guid.NewGuid().ToString();
            new Logger().LogMsg(LogModes.GROUP_1, LogLevel.INFO, strText);

            // Only the GROUP_1 file should contain the message.
            Assert.Contains(strText, ReadLog("GroupOne.log"));
            Assert.DoesNotContain(strText, ReadLog("GroupTwo.log"));
            Assert.DoesNotContain(strText, ReadLog("GroupThree.log"));
        }
    }
}
