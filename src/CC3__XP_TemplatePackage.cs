using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.VisualStudio.Shell;
using Task = System.Threading.Tasks.Task;

namespace CC3__XP_Template
{
    /// <summary>
    /// Marks the class as a Visual Studio package that may load in the background, so
    /// InitializeAsync can start off the UI thread.
    /// </summary>
    [PackageRegistration(UseManagedResourcesOnly = true, AllowsBackgroundLoading = true)]
    [Guid(CC3__XP_TemplatePackage.PackageGuidString)]
    public sealed class CC3__XP_TemplatePackage : AsyncPackage
    {
        /// <summary>
        /// Read by the Guid attribute, so it must stay a compile-time constant.
        /// </summary>
        public const string PackageGuidString = "9397d7b7-7a48-4ed9-9114-6fdc2a1c4db7";

        protected override async Task InitializeAsync(CancellationToken cancellationToken, IProgress<ServiceProgressData> progress)
        {
            // Code placed after this await runs on the UI thread; the token lets the switch end
            // early if package loading is cancelled.
            await JoinableTaskFactory.SwitchToMainThreadAsync(cancellationToken);
        }
    }
}
