/*
 * Runs the wizard once per command-line argument: the first stands for the solution-level run, the
 * rest for projects. It prints the name each run produces.
 */
#:project ../src/WPFPubSubTemplateWizard
// Plays Visual Studio's part for a multi-project template.
using Microsoft.VisualStudio.TemplateWizard;
using WPFPubSubTemplateWizard;

for (int i = 0; i < args.Length; i++)
{
    var replacements = new Dictionary<string, string>
    {
        ["$SourceProjectName$"] = i == 0 ? "Solution" : args[i],
        ["$safeprojectname$"] = args[i]
    };
    new WPFPubSubWizard().RunStarted(null, replacements, WizardRunKind.AsMultiProject, []);
    // The indexer throws if RunStarted did not add this key.
    Console.WriteLine($"{args[i]}: {replacements["$UserEnteredProjectName$"]}");
}
