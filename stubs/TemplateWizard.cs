// Stands in for Visual Studio's TemplateWizard interface.
using System.Collections.Generic;
using EnvDTE;

namespace Microsoft.VisualStudio.TemplateWizard
{
    /// <summary>
    /// Unlike Visual Studio's enum, this stub has no AsNewItem member.
    /// </summary>
    public enum WizardRunKind
    {
        AsNewProject,
        AsMultiProject
    }

    public interface IWizard
    {
        void BeforeOpeningFile(ProjectItem projectItem);
        void ProjectFinishedGenerating(Project project);
        void ProjectItemFinishedGenerating(ProjectItem projectItem);
        void RunFinished();
        void RunStarted(object automationObject, Dictionary<string, string> replacementsDictionary, WizardRunKind runKind, object[] customParams);
        bool ShouldAddProjectItem(string filePath);
    }
}
