// Stand-in for the maker's platform library (evvivo.ui.common), which can't be had.
using System;
using NorveVia.UI.Core;
using NorveVia.UI.Framework.Eka.Log;
using Unity;

namespace NorveVia.Platform.UI.Shell
{
    /// <summary>
    /// What the host starts the shell with; only the values that are read are kept.
    /// </summary>
    public class ShellStartupParameters
    {
        /// <summary>
        /// The constructor stores seven of its twelve arguments in get-only properties; the lookup
        /// flag, types, tracer, disposable factory and failure handler are dropped.
        /// </summary>
        public ShellStartupParameters(
            string skinPath,
            string culture,
            string startString,
            bool isProductSpecificResourcesLookupEnabled,
            ProductType productType,
            GuiStartMode guiStartMode,
            IUnityContainer unityContainer,
            Action<IUnityContainer> registerNativeServicesAction,
            Type[] types,
            IEkaTracer tracer,
            Func<IDisposable> disposableFactory,
            Action failureHandler)
        {
            SkinPath = skinPath;
            Culture = culture;
            StartString = startString;
            ProductType = productType;
            GuiStartMode = guiStartMode;
            UnityContainer = unityContainer;
            RegisterNativeServicesAction = registerNativeServicesAction;
        }

        public string SkinPath { get; }

        public string Culture { get; }

        public string StartString { get; }

        public ProductType ProductType { get; }

        public GuiStartMode GuiStartMode { get; }

        public IUnityContainer UnityContainer { get; }

        public Action<IUnityContainer> RegisterNativeServicesAction { get; }
    }
}
