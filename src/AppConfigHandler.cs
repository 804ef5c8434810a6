/*
 * Keeps one shared set of application settings: four paths read once from the config file's
 * appSettings when the single instance is first requested, plus two values that callers set and
 * read while the program runs. Every caller goes through Instance, so a value set by one part of
 * the program is seen by all others.
 */
using System.Configuration;

namespace Zenrolor.Gui.Edit.Global
{
    /// <summary>
    /// 应用程序配置文件
    /// </summary>
    public class AppConfigHandler
    {
        private static AppConfigHandler instance = null;
        private string _layoutConfigFile = string.Empty;
        private string _projectWizardFile = string.Empty;
        private string _templatePath = string.Empty;
        private string _controlLibraryFile = string.Empty;

        private string _currentProjectWizardName = string.Empty;//当前项目类型
        private string _localDbDefault = string.Empty;

        private string _fullFileName = string.Empty;

        /// <summary>
        /// The constructor is private so the only instance comes from Instance. Each key is copied
        /// into a field once, so later changes to the settings are not picked up.
        /// </summary>
        private AppConfigHandler()
        {
            // The AppSettings indexer returns null for a missing key, and that null replaces the
            // empty-string default.
            _layoutConfigFile = ConfigurationManager.AppSettings["layoutConfigFile"];
            _projectWizardFile = ConfigurationManager.AppSettings["projectWizardFile"];
            _templatePath=ConfigurationManager.AppSettings["templatePath"];
            _controlLibraryFile=ConfigurationManager.AppSettings["controlLibraryFile"];
        }

        public static AppConfigHandler Instance 
        {
            get
            {
                // The instance is created on the first read and reused after that.
                if (instance == null)
                {
                    instance = new AppConfigHandler();
                }
                return instance;
            }
        }

        /// <summary>
        /// 画布配置文件
        /// </summary>
        public string LayoutConfigFile
        {
            get { return _layoutConfigFile; }
        }

        /// <summary>
        /// 项目向导文件
        /// </summary>
        public string ProjectWizardFile
        {
            get { return _projectWizardFile; }
        }

        /// <summary>
        /// 模板路径
        /// </summary>
        public string TemplatePath
        {
            get { return _templatePath; }
        }

        /// <summary>
        /// 控件库组件文件
        /// </summary>
        public string ControlLibraryFile
        {
            get { return _controlLibraryFile; }
        }

        /// <summary>
        /// 当前配置文件
        /// </summary>
        public string FullFileName
        {
            // This stays empty until a caller sets it, because it is never loaded from
            // configuration.
            get { return _fullFileName; }
            set { _fullFileName = value; }
        }

        /// <summary>
        /// 当前项目类型
        /// </summary>
        public string CurrentProjectWizardName
        {
            get { return _currentProjectWizardName; }
            set { _currentProjectWizardName = value; }
        }
    }
}
