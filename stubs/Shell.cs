// Stand-in for the Visual Studio shell, which cannot run here.
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.VisualStudio.Threading;

namespace Microsoft.VisualStudio.Shell
{
    public sealed class PackageRegistrationAttribute : Attribute
    {
        public bool UseManagedResourcesOnly { get; set; }
        public bool AllowsBackgroundLoading { get; set; }
    }

    public class ServiceProgressData { }

    public abstract class AsyncPackage
    {
        /// <summary>
        /// Each package makes its own context, unlike Visual Studio's shared main-thread context.
        /// </summary>
        public JoinableTaskFactory JoinableTaskFactory { get; } = new JoinableTaskContext(null, new SingleThreadedSynchronizationContext()).Factory;

        protected abstract Task InitializeAsync(CancellationToken cancellationToken, IProgress<ServiceProgressData> progress);

        public void Load(CancellationToken cancellationToken)
        {
            JoinableTaskFactory.Run(() => Task.Run(() => InitializeAsync(cancellationToken, null)));
        }
    }
}
