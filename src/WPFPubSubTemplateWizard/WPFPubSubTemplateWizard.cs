/*
 * Passes a project name from a run whose $SourceProjectName$ is "Solution" to later wizard runs by
 * adding it to each run's replacements as $UserEnteredProjectName$. The name is kept in a static
 * field between runs. The other IWizard callbacks do nothing, and every project item is added.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.VisualStudio.TemplateWizard;
using EnvDTE;

namespace WPFPubSubTemplateWizard
{
    public class WPFPubSubWizard: IWizard
    {
        #region IWizard Members
        
        public void BeforeOpeningFile(EnvDTE.ProjectItem projectItem)
        {
        }

        public void ProjectFinishedGenerating(Project project)
        {
        }

        public void ProjectItemFinishedGenerating(ProjectItem projectItem)
        {
        }

        public void RunFinished()
        {
        }

        /// <summary>
        /// Static so a value recorded in one run is still there in later runs in the same process;
        /// it stays null until a "Solution" run sets it.
        /// </summary>
        static string UserEnteredProjectName;

        public void RunStarted(object automationObject, System.Collections.Generic.Dictionary<string, string> replacementsDictionary, WizardRunKind runKind, object[] customParams)
        {
            string sourceProjectName = replacementsDictionary["$SourceProjectName$"];
            if (sourceProjectName == "Solution")
            {
                Trace.WriteLine(string.Format(@"Wizard running for solution, saving project name entered by user: {0}", sourceProjectName));
                string name = replacementsDictionary["$safeprojectname$"];
                // Add throws if the dictionary already holds this key.
                replacementsDictionary.Add("$UserEnteredProjectName$", name);
                UserEnteredProjectName = name;
            }
            else
            {
                Trace.WriteLine(string.Format(@"Wizard running for project {0}", sourceProjectName));
                // Gives null unless a "Solution" run came before this one.
                replacementsDictionary.Add("$UserEnteredProjectName$", UserEnteredProjectName);
            }

        }

        public bool ShouldAddProjectItem(string filePath)
        {
            return true;
        }

        #endregion
    }
}
