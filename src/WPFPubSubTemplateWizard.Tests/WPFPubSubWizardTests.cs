/*
 * Checks that a multi-project run on solution values sets $UserEnteredProjectName$ from
 * $safeprojectname$. It also checks that a later project run, on a separate wizard instance,
 * receives that same name.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TemplateWizard;
using WPFPubSubTemplateWizard;
using Xunit;

public class WPFPubSubWizardTests
{
    [Fact]
    public void ProjectRunGetsSolutionName()
    {
        var solution = new Dictionary<string, string> { { "$SourceProjectName$", "Solution" }, { "$safeprojectname$", "Chat" } };
        var project = new Dictionary<string, string> { { "$SourceProjectName$", "Publisher" } };
        new WPFPubSubWizard().RunStarted(null, solution, WizardRunKind.AsMultiProject, []);
        // The project dictionary has no $safeprojectname$, so "Chat" can only come from the
        // earlier solution run, which must go first.
        new WPFPubSubWizard().RunStarted(null, project, WizardRunKind.AsMultiProject, []);
        Assert.Equal("Chat", solution["$UserEnteredProjectName$"]);
        Assert.Equal("Chat", project["$UserEnteredProjectName$"]);
    }
}
