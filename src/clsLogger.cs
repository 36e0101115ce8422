#region Using Directives
using log4net;
using log4net.Config;
#endregion
namespace MultiplLogFiles
{
    #region Enums
     /// <summary>
     /// Members run from least to most severe, DEBUG=0 up to FATAL=4. Each one maps to the matching
     /// ILog call in LogMsg.
     /// </summary>
     enum LogLevel
    {
        DEBUG=0,
        INFO,
        WARN,
        ERROR,
        FATAL
    }
    enum LogModes
    {
        GROUP_1 = 0,
        GROUP_2,
        GROUP_3
    }
    #endregion
    class Logger
    {
        #region Methods
        /// <summary>
        /// Insert Log entries in log files depending upon type
        /// </summary>
        /// <param name="mode">Group mode to identify log type</param>
        /// <param name="level">Log Level</param>
        /// <param name="msg">Message to be logged</param>
        public  void LogMsg(LogModes mode, LogLevel level, object msg)
        {
            //Based on the modes, create file names. Set it to GlobalContext
            string strFileName=string.Empty;
            // Each mode picks its own file name, so the groups never share a log file.
            switch(mode)
            {
                case LogModes.GROUP_1:
                    strFileName="GroupOne.log";
                    break;
                case LogModes.GROUP_2:
                    strFileName="GroupTwo.log";
                    break;
                case LogModes.GROUP_3:
                    strFileName="GroupThree.log";
                    break;
            }
            // The property is set before Configure so the reloaded configuration sees this group's
            // file name. Configure runs on every call for that reason.
            GlobalContext.Properties["LogFileName"]=strFileName;
            
            //Load Configuration file for new FileName as above
            XmlConfigurator.Configure(); 
            //Get logger instance
            ILog objLogger=LogManager.GetLogger(typeof(Logger));
            //Check and log Messages in respective files
            switch(level)
            {
                // A level outside the defined members matches no case, so nothing is logged.
                case LogLevel.DEBUG:
                    objLogger.Debug(msg);
                    break;
                case LogLevel.INFO:
                    objLogger.Info(msg);
                    break;
                case LogLevel.WARN:
                    objLogger.Warn(msg);
                    break;
                case LogLevel.ERROR:
                    objLogger.Error(msg);
                    break;
                case LogLevel.FATAL:
                    objLogger.Fatal(msg);
                    break;
            }
        }
        #endregion
    }
}
