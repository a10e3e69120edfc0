/*
 * Supplies what AvaloniaResources.Populate needs while it builds styles. Context is the one
 * service provider handed to every converter, markup extension and deferred template; it answers
 * most requests itself and tracks the stack of objects under construction. NamespaceInfo is its
 * only static provider. XamlIlHelpers caches the property description that DynamicResource setters
 * report as their target, and the XamlClosure builders create template content on demand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Data.Core;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    /// <summary>
    /// The runtime helpers that AvaloniaResources.Populate calls. They are nested so that they do not
    /// clash with the XamlIlContext and XamlIlHelpers that the XAML compiler emits for the project's
    /// own .axaml files.
    /// </summary>
    internal partial class AvaloniaResources
    {
        internal static class XamlIlContext
        {
            /// <summary>
            /// The service provider (and converter context) handed to converters and markup extensions
            /// while AvaloniaResources.Populate runs.
            /// </summary>
            public class Context<TTarget> : ITypeDescriptorContext, IRootObjectProvider, IUriContext, IProvideValueTarget,
                IAvaloniaXamlIlParentStackProvider, IAvaloniaXamlIlEagerParentStackProvider
            {
                private readonly IServiceProvider _parent;
                /// <summary>
                /// Searched in array order after the built-in answers, and the first element that
                /// is an instance of the requested type is returned. Populate passes only
                /// NamespaceInfo.Singleton.
                /// </summary>
                private readonly object[] _staticProviders;
                /// <summary>
                /// Outermost first: index 0 is the first object pushed, and the last element is the
                /// innermost one.
                /// </summary>
                private readonly List<object> _parents = new List<object>();

                public TTarget RootObject;
                public object IntermediateRoot;
                public object ProvideTargetProperty;
                public INameScope AvaloniaNameScope = new NameScope();

                public Context(IServiceProvider parent, object[] staticProviders, string baseUri)
                {
                    _parent = parent;
                    _staticProviders = staticProviders;
                    // A non-null baseUri must be absolute, since the single-argument Uri
                    // constructor throws UriFormatException on a relative string. Null leaves
                    // BaseUri null.
                    BaseUri = baseUri != null ? new Uri(baseUri) : null;
                }

                public void PushParent(object parent) => _parents.Add(parent);

                /// <summary>
                /// Needs a matching earlier push. On an empty stack, RemoveAt(-1) throws
                /// ArgumentOutOfRangeException.
                /// </summary>
                public void PopParent() => _parents.RemoveAt(_parents.Count - 1);

                /// <summary>
                /// Answers in this order: the context itself for the five interfaces it implements,
                /// then the name scope, then a fixed null for the control template provider, then
                /// the static providers, and last the parent. An earlier match shadows every later
                /// source, so the parent is never asked for those types. With no parent, anything
                /// still unmatched yields null.
                /// </summary>
                public object GetService(Type serviceType)
                {
                    if (serviceType == typeof(IRootObjectProvider) || serviceType == typeof(IUriContext)
                        || serviceType == typeof(IProvideValueTarget)
                        || serviceType == typeof(IAvaloniaXamlIlParentStackProvider)
                        || serviceType == typeof(IAvaloniaXamlIlEagerParentStackProvider))
                    {
                        return this;
                    }

                    if (serviceType == typeof(INameScope))
                    {
                        return AvaloniaNameScope;
                    }

                    if (serviceType == typeof(IAvaloniaXamlIlControlTemplateProvider))
                    {
                        return null;
                    }

                    foreach (var provider in _staticProviders)
                    {
                        if (serviceType.IsInstanceOfType(provider))
                        {
                            return provider;
                        }
                    }

                    return _parent?.GetService(serviceType);
                }

                IContainer ITypeDescriptorContext.Container => null;
                object ITypeDescriptorContext.Instance => _parents.LastOrDefault();
                PropertyDescriptor ITypeDescriptorContext.PropertyDescriptor => null;
                bool ITypeDescriptorContext.OnComponentChanging() => false;
                void ITypeDescriptorContext.OnComponentChanged() { }
                object IRootObjectProvider.RootObject => RootObject;
                object IRootObjectProvider.IntermediateRootObject => IntermediateRoot;
                public Uri BaseUri { get; set; }
                object IProvideValueTarget.TargetObject => _parents.LastOrDefault();
                object IProvideValueTarget.TargetProperty => ProvideTargetProperty;
                /// <summary>
                /// Innermost first, the reverse of the list order, so the first item is the object
                /// pushed last.
                /// </summary>
                IEnumerable<object> IAvaloniaXamlIlParentStackProvider.Parents => Enumerable.Reverse(_parents);
                /// <summary>
                /// Returns the live list itself, outermost first, so a caller that keeps it sees
                /// every later push and pop.
                /// </summary>
                IReadOnlyList<object> IAvaloniaXamlIlEagerParentStackProvider.DirectParentsStack => _parents;
                IAvaloniaXamlIlEagerParentStackProvider IAvaloniaXamlIlEagerParentStackProvider.ParentProvider =>
                    _parent?.GetService(typeof(IAvaloniaXamlIlEagerParentStackProvider)) as IAvaloniaXamlIlEagerParentStackProvider;
            }
        }

        /// <summary>
        /// The XML namespaces of Style.axaml; nothing in it asks for one.
        /// </summary>
        internal class NamespaceInfo : IAvaloniaXamlIlXmlNamespaceInfoProvider
        {
            public static readonly NamespaceInfo Singleton = new NamespaceInfo();

            public IReadOnlyDictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces { get; } =
                new Dictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>>();
        }

        internal static class XamlIlHelpers
        {
            /// <summary>
            /// Filled by the first SetterValueProperty call and returned by every later one, so all
            /// DynamicResource setters share one ClrPropertyInfo. Its accessors cast to Setter, so
            /// it works only on Setter objects.
            /// </summary>
            private static IPropertyInfo _setterValue;

            /// <summary>
            /// The Value property of Setter, the target of every DynamicResource in AvaloniaResources.Populate.
            /// </summary>
            public static IPropertyInfo SetterValueProperty() => _setterValue ??= new ClrPropertyInfo("Value",
                o => ((Setter)o).Value, (o, v) => ((Setter)o).Value = v, typeof(object));
        }

        /// <summary>
        /// The vertical GridSplitter template.
        /// </summary>
        internal static class XamlClosure_1
        {
            /// <summary>
            /// The service provider is ignored. Each call returns a new Border built by Splitter.
            /// </summary>
            public static object Build(IServiceProvider sp) => Splitter();
        }

        /// <summary>
        /// The horizontal GridSplitter template.
        /// </summary>
        internal static class XamlClosure_2
        {
            public static object Build(IServiceProvider sp) => Splitter();
        }

        /// <summary>
        /// Body of both GridSplitter templates: a single Border with no child. A change here alters
        /// the vertical and horizontal splitters alike.
        /// </summary>
        private static Control Splitter()
        {
            var border = new Border();
            // The TemplateBinding makes the border follow the splitter's own Background. This is
            // how the Transparent set by the GridSplitter vertical and horizontal class styles
            // reaches the drawn strip.
            border[!Border.BackgroundProperty] = new TemplateBinding(TemplatedControl.BackgroundProperty);
            return border;
        }

        /// <summary>
        /// The TabControl.default items panel.
        /// </summary>
        internal static class XamlClosure_3
        {
            public static object Build(IServiceProvider sp) => new WrapPanel();
        }

        /// <summary>
        /// The TabStrip items panel.
        /// </summary>
        internal static class XamlClosure_4
        {
            /// <summary>
            /// Orientation is spelled out here but equals the WrapPanel default. TabStrip items and
            /// TabControl.default items therefore both flow left to right and wrap onto further
            /// rows.
            /// </summary>
            public static object Build(IServiceProvider sp) => new WrapPanel { Orientation = Orientation.Horizontal };
        }
    }
}
