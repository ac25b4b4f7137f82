/*
 * Loads the package once with a live token and once with an already-cancelled token, expecting
 * cancellation.
 */
#:package xunit.v3@3.2.2
#:project ../src/CC3__XP_Template.csproj
using CC3__XP_Template;
using Xunit;

public class PackageTests
{
    [Fact]
    public void LoadsAndHonoursCancellation()
    {
        new CC3__XP_TemplatePackage().Load(CancellationToken.None);
        // ThrowsAny also accepts derived types such as TaskCanceledException.
        Assert.ThrowsAny<OperationCanceledException>(() => new CC3__XP_TemplatePackage().Load(new CancellationToken(true)));
    }
}
