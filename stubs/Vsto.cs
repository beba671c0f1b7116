// Stand-in for the VSTO 2008 runtime (Microsoft.Office.Tools, .Outlook, .Ribbon and
// Microsoft.VisualStudio.Tools.Applications.Runtime): plain bodies for the plumbing that the
// generated ThisAddIn code calls. Application.LoadAddIn drives the load as the runtime does.
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
        }
    }

    public interface IHostItemProvider
    {
    }

    public interface ICachedDataHost
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }
}

namespace Microsoft.Office.Tools
{
    public class CustomTaskPaneCollection : IDisposable
    {
        public CustomTaskPaneCollection(IHostItemProvider itemProvider, object hostContext, string name, object container, string identifier)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonReadOnlyCollection
    {
        protected T GetRibbonContextCollection<T>(object context) where T : RibbonReadOnlyCollection, new()
        {
            return new T();
        }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    public interface IFormRegion
    {
    }

    public class FormRegionReadOnlyCollection : List<IFormRegion>
    {
        public FormRegionReadOnlyCollection()
        {
        }

        public FormRegionReadOnlyCollection(IList<IFormRegion> list)
            : base(list)
        {
        }
    }

    public abstract class OutlookAddIn
    {
        internal Microsoft.Office.Interop.Outlook.Application Host;

        protected OutlookAddIn(string primaryCookie, string identifier)
        {
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        /// <summary>
        /// Null here, as are ItemProvider and HostContext below; in the VSTO runtime these give
        /// live objects that the generated add-in code passes on.
        /// </summary>
        protected ICachedDataHost DataHost
        {
            get { return null; }
        }

        protected IHostItemProvider ItemProvider
        {
            get { return null; }
        }

        protected object HostContext
        {
            get { return null; }
        }

        protected internal virtual void Initialize()
        {
        }

        protected internal virtual void InitializeDataBindings()
        {
        }

        protected internal virtual IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }

        protected internal virtual void FinishInitialization()
        {
        }

        protected void OnStartup()
        {
            if (Startup != null)
            {
                Startup(this, EventArgs.Empty);
            }
        }

        protected internal virtual void OnShutdown()
        {
            if (Shutdown != null)
            {
                Shutdown(this, EventArgs.Empty);
            }
        }

        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return (T)(object)Host;
        }

        protected void BeginInit()
        {
        }

        protected void EndInit()
        {
        }

        /// <summary>
        /// Always empty in this stub, as is the generic overload below; the VSTO runtime gives the
        /// form regions actually open.
        /// </summary>
        public IList<IFormRegion> GetFormRegions()
        {
            return new List<IFormRegion>();
        }

        public T GetFormRegions<T>(object window) where T : FormRegionReadOnlyCollection, new()
        {
            return new T();
        }
    }
}
