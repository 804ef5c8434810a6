using System;
using Zenrolor.Gui.Edit.Global;

namespace Zenrolor.Gui.Edit.Example
{
    /// <summary>
    /// Prints the settings read through AppConfigHandler.Instance; given a file and a project
    /// type, sets them through Instance and prints them read back.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine("LayoutConfigFile: " + AppConfigHandler.Instance.LayoutConfigFile);
            Console.WriteLine("ProjectWizardFile: " + AppConfigHandler.Instance.ProjectWizardFile);
            Console.WriteLine("TemplatePath: " + AppConfigHandler.Instance.TemplatePath);
            Console.WriteLine("ControlLibraryFile: " + AppConfigHandler.Instance.ControlLibraryFile);
            if (args.Length == 2)
            {
                AppConfigHandler.Instance.FullFileName = args[0];
                AppConfigHandler.Instance.CurrentProjectWizardName = args[1];
                Console.WriteLine("FullFileName: " + AppConfigHandler.Instance.FullFileName);
                Console.WriteLine("CurrentProjectWizardName: " + AppConfigHandler.Instance.CurrentProjectWizardName);
            }
        }
    }
}
