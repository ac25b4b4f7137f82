/*
 * Builds the template package, loads it synchronously, then prints its type GUID.
 */
#:project ../src/CC3__XP_Template.csproj
using CC3__XP_Template;

var package = new CC3__XP_TemplatePackage();
package.Load(CancellationToken.None);
Console.WriteLine($"Loaded package {package.GetType().GUID}");
