/*
 * Builds the application's style sheet in code. Populate receives an empty Styles collection and
 * appends two theme includes, then several dozen local styles, each a selector with a list of
 * setters, in a fixed order. That order alone decides which setter wins when two styles set the
 * same property on the same control. One XamlIlContext.Context serves the whole run: its parent
 * stack is pushed and popped around each value built through it, and ProvideTargetProperty is set
 * only while a DynamicResource resolves. Template setters hold factories that call the XamlClosure
 * builders later, once per control.
 */
using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Data;
using Avalonia.Data.Core;
using Avalonia.Data.Core.Plugins;
using Avalonia.Input;
using Avalonia.Input.GestureRecognizers;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.Converters;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Media.Imaging;
using Avalonia.Media.Transformation;
using Avalonia.Metadata;
using Avalonia.Styling;
using SmartBook;
using SmartBook.Models;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Media.Immutable;
using Avalonia.Diagnostics;
using Avalonia.Interactivity;
using Avalonia.Rendering;
using Avalonia.Skia;
using Avalonia.Markup.Xaml.Styling;
using System.Diagnostics.CodeAnalysis;

namespace CompiledAvaloniaXaml
{
    // Generated from: Styles/Style.axaml
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal partial class AvaloniaResources
    {
        /// <summary>
        /// Fills the given Styles collection in a fixed order: the two includes first, then every
        /// local style. Avalonia settles conflicting style setters of equal priority by the order
        /// the styles were added, not by how specific the selector is. A style added later here
        /// therefore overrides any earlier one, the included themes among them, wherever both match
        /// the same control and property. Moving a block up or down can change which look wins. A
        /// value set directly on a control in markup still outranks every setter here.
        /// </summary>
        public static void Populate(IServiceProvider prov, global::Avalonia.Styling.Styles obj)
        {
            // The context carries this file's URI as its base. Relative include paths further down
            // are resolved against it. Converters and markup extensions are given sp, so they can
            // reach this context, and through it the root set below, without a separate parameter.
            var sp = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(prov, new object[]{ NamespaceInfo.Singleton }, "avares://SmartBook/Styles/Style.axaml");
            // Both roots are set to obj before any style is built, so anything that asks sp for
            // the root while this method runs gets the collection being filled.
            sp.RootObject = obj;
            sp.IntermediateRoot = obj;
            // A scratch reference. Here it seeds parent_1. Afterwards each include or pushed style
            // is stored in it just before it goes on the parent stack, and nothing else reads it.
            // Styles that are never pushed do not touch it, so its value after a block says
            // nothing about which style was built last.
            object p = obj;
            var parent_1 = p;
            // Starts the parent stack that converters and markup extensions read through sp. Every
            // PushParent below is paired with a PopParent, and the last pop at the end of the
            // method removes this first entry. Pushes happen only around styles and setters whose
            // value is built by a converter or a markup extension handed sp. Setters that take
            // plain literals skip the push. An unbalanced pair would hand every later ProvideValue
            // call the wrong parent.
            sp.PushParent(parent_1);
            // The same collection, typed as Styles. Every n_ local assigned from parent_2 below is
            // this one object, so each n_x.Add appends to its end. The sequence of Add calls is
            // therefore the precedence order: the theme include ranks lowest and the last local
            // style, Border.ToolBoxBorder, ranks highest.
            var parent_2 = (global::Avalonia.Styling.Styles)parent_1;
            var n_2 = parent_2;
            // Constructed with sp so the include keeps the context's base URI. That base is what
            // lets the relative Source in the second include resolve.
            var property_source_n_2 = new global::Avalonia.Markup.Xaml.Styling.StyleInclude(sp);
            p = property_source_n_2;
            // With the include on top of the stack, sp reports it as the current target object and
            // the innermost parent to the URI converter below. The matching pop comes right after
            // Source is set and before the include joins the collection, so the stack holds only
            // the root again for the next entry.
            sp.PushParent(p);
            // The built-in default theme is added first, so every style after it, local or
            // included, can override its setters by order. The string is converted with the
            // invariant culture, so the resulting URI never depends on the machine's locale
            // settings.
            property_source_n_2.Source = (global::System.Uri)new global::Avalonia.Markup.Xaml.Converters.AvaloniaUriTypeConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "avares://Avalonia.Themes.Simple/SimpleTheme.xaml");
            sp.PopParent();
            n_2.Add(property_source_n_2);
            var n_3 = parent_2;
            // The accent include is built from the same sp, so it holds the same base URI. Both
            // includes are created and given a Source before any local style exists. Whatever they
            // provide therefore ranks below everything appended later in this method.
            var property_source_n_3 = new global::Avalonia.Markup.Xaml.Styling.StyleInclude(sp);
            p = property_source_n_3;
            sp.PushParent(p);
            property_source_n_3.Source = (global::System.Uri)new global::Avalonia.Markup.Xaml.Converters.AvaloniaUriTypeConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "/Styles/Accents/BaseLight.axaml");
            sp.PopParent();
            // Added second, after the theme include. Where the accent file and the theme set the
            // same property on the same control, the accent value holds. Every local style below,
            // in turn, outranks both includes.
            n_3.Add(property_source_n_3);

            var n_4 = parent_2;
            // Each local style follows one pattern. Create the Style, push it if any of its
            // setters is built through sp, set the Selector, fill its Setters in order, pop if it
            // was pushed, then append it with n_2.Add. Styles whose setters all take literals or
            // static values skip both the push and the pop, so the stack stays balanced either
            // way.
            var property_source_n_4 = new global::Avalonia.Styling.Style();
            p = property_source_n_4;
            // Pushed because the Background setter below is converted through sp. While this style
            // is pushed it sits at index 1, above the root. The setter's own push puts the Setter
            // at index 2 for the span of that single conversion.
            sp.PushParent(p);
            // Button.ToolBoxButton: a transparent, centred button with 5 px padding on each side.
            // It applies only where markup adds the ToolBoxButton class. Class names are matched
            // as exact strings, so a misspelling in markup silently drops the style.
            property_source_n_4.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "ToolBoxButton");
            {
                // n_5 and the other n_ locals in this block all refer to the ToolBoxButton style.
                // Each setter is filled in first and only then appended to that style's Setters.
                // No two of the five setters touch the same property, so their order in the list
                // has no effect on the result.
                var n_5 = property_source_n_4;
                var property_source_n_5 = new global::Avalonia.Styling.Setter();
                var parent_5 = property_source_n_5;
                // Pushed because the BrushConverter below receives sp as its context. The pop
                // right after keeps the stack as it was before this setter.
                sp.PushParent(parent_5);
                {
                    // A Button that also carries the default class gets Transparent from
                    // Button.default as well, so the background looks the same whichever of the
                    // two styles is in force.
                    parent_5.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    // "Transparent" still gives the button a background, so the whole button area
                    // takes pointer input. With no background at all, only the drawn content
                    // would.
                    parent_5.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "Transparent");
                }

                sp.PopParent();
                n_5.Setters.Add(property_source_n_5);
                var n_6 = property_source_n_4;
                var property_source_n_6 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_6.Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty;
                    // Centred on both axes, so the button is sized to its content plus padding
                    // instead of stretching to fill its slot.
                    property_source_n_6.Value = global::Avalonia.Layout.HorizontalAlignment.Center;
                }

                n_6.Setters.Add(property_source_n_6);
                var n_7 = property_source_n_4;
                var property_source_n_7 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_7.Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty;
                    // With both alignments set to Center, take a button in a 100×40 cell whose
                    // content plus padding measures 30×30. It sits at x = 35, y = 5, and the rest
                    // of the cell stays empty and does not belong to the button.
                    property_source_n_7.Value = global::Avalonia.Layout.VerticalAlignment.Center;
                }

                n_7.Setters.Add(property_source_n_7);
                var n_8 = property_source_n_4;
                var property_source_n_8 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_8.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    // 5 px on each side adds 10 px per axis, so 20×20 content gives a 30×30 area
                    // before any border the theme draws. A Button that also has the default class
                    // gets 1 px instead, because Button.default is added later, and the same
                    // content then gives 22×22.
                    property_source_n_8.Value = new global::Avalonia.Thickness(left: 5d, top: 5d, right: 5d, bottom: 5d);
                }

                n_8.Setters.Add(property_source_n_8);
                var n_9 = property_source_n_4;
                var property_source_n_9 = new global::Avalonia.Styling.Setter();
                // Foreground is an inherited property. Text inside the button, and any descendant
                // that reads Foreground without a value of its own, is painted with the gradient
                // below rather than a flat colour. A Path inside is coloured by its Fill, which
                // this setter does not change.
                property_source_n_9.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                {
                    // A two-stop gradient. From offset 0 to 0.25 the brush is flat 0xff55a5ee. It
                    // then blends to 0xff596acc, reached at offset 1. The even mix of the two
                    // falls halfway through the blend, at 0.625. The top byte of each ARGB value
                    // is 0xff, so both stops are fully opaque.
                    property_source_n_9.Value = new global::Avalonia.Media.LinearGradientBrush()
                    {
                        // No StartPoint or EndPoint is set, so the library defaults apply and the
                        // blend runs diagonally from the top-left to the bottom-right corner of
                        // the area it paints.
                        GradientStops =
                        {
                            new global::Avalonia.Media.GradientStop()
                            {
                                Color = global::Avalonia.Media.Color.FromUInt32(0xff55a5ee),
                                Offset = 0.25d,
                            },
                            new global::Avalonia.Media.GradientStop()
                            {
                                Color = global::Avalonia.Media.Color.FromUInt32(0xff596acc),
                                Offset = 1d,
                            },
                        },
                    };
                }

                n_9.Setters.Add(property_source_n_9);
            }

            // Pops the ToolBoxButton style that was pushed before its selector, leaving the root
            // alone on the stack before the style is appended.
            sp.PopParent();
            // ToolBoxButton becomes the third entry in the collection, after the two includes. Any
            // later Button style that sets Background, Padding or alignment wins over it on a
            // button that carries both classes.
            n_2.Add(property_source_n_4);

            var n_11 = parent_2;
            // Not pushed. Every setter here takes a literal or a value read straight from
            // AppSettingsModel, and none is built through sp, so this style has neither a push nor
            // a pop.
            var property_source_n_11 = new global::Avalonia.Styling.Style();
            {
                // Path.ToolBoxPath gets a fixed 20×20 box, centred, filled with the
                // DefaultButtonColor read at load time. A Width, Height or Fill written on the
                // Path in markup outranks these setters.
                property_source_n_11.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Shapes.Path)), "ToolBoxPath");
                {
                    var n_12 = property_source_n_11;
                    var property_source_n_12 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_12.Property = global::Avalonia.Layout.Layoutable.WidthProperty;
                        // A fixed 20 px each way: layout gives the Path exactly this size,
                        // whatever the bounds of its geometry. Two ToolBoxPath icons side by side
                        // with no margins take 40 px.
                        property_source_n_12.Value = 20d;
                    }

                    n_12.Setters.Add(property_source_n_12);
                    var n_13 = property_source_n_11;
                    var property_source_n_13 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_13.Property = global::Avalonia.Layout.Layoutable.HeightProperty;
                        property_source_n_13.Value = 20d;
                    }

                    n_13.Setters.Add(property_source_n_13);
                    var n_14 = property_source_n_11;
                    var property_source_n_14 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_14.Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty;
                        // Centred in its slot. A 20×20 Path in a 40×30 cell sits at x = 10, y = 5.
                        property_source_n_14.Value = global::Avalonia.Layout.HorizontalAlignment.Center;
                    }

                    n_14.Setters.Add(property_source_n_14);
                    var n_15 = property_source_n_11;
                    var property_source_n_15 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_15.Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty;
                        property_source_n_15.Value = global::Avalonia.Layout.VerticalAlignment.Center;
                    }

                    n_15.Setters.Add(property_source_n_15);
                    var n_16 = property_source_n_11;
                    var property_source_n_16 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_16.Property = global::Avalonia.Controls.Shapes.Shape.FillProperty;
                        // Read from AppSettingsModel once, while Populate runs. The one setter
                        // holds that value, and every matching Path receives it. The style keeps
                        // no link back to the static, so a later reassignment of
                        // DefaultButtonColor leaves these Paths unchanged.
                        property_source_n_16.Value = (global::SmartBook.Models.AppSettingsModel.DefaultButtonColor);
                    }

                    n_16.Setters.Add(property_source_n_16);
                }
            }

            n_2.Add(property_source_n_11);

            var n_17 = parent_2;
            var property_source_n_17 = new global::Avalonia.Styling.Style();
            {
                // This is matched on Image elements only; a Button carrying the
                // ToolButton class is not affected. At 23×23 it is 3 px larger per side than the
                // ToolBoxPath box.
                property_source_n_17.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Image)), "ToolButton");
                {
                    var n_18 = property_source_n_17;
                    var property_source_n_18 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_18.Property = global::Avalonia.Layout.Layoutable.WidthProperty;
                        // A fixed 23 px square, whatever the image's pixel size. The bitmap is
                        // drawn within that box according to the Image's own Stretch setting,
                        // which this style leaves alone.
                        property_source_n_18.Value = 23d;
                    }

                    n_18.Setters.Add(property_source_n_18);
                    var n_19 = property_source_n_17;
                    var property_source_n_19 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_19.Property = global::Avalonia.Layout.Layoutable.HeightProperty;
                        property_source_n_19.Value = 23d;
                    }

                    n_19.Setters.Add(property_source_n_19);
                }
            }

            n_2.Add(property_source_n_17);

            var n_20 = parent_2;
            var property_source_n_20 = new global::Avalonia.Styling.Style();
            p = property_source_n_20;
            // Pushed because two of its setters, the white border brush and the transparent
            // background, are converted through sp. Each of them also pushes its own Setter for
            // the span of that one conversion.
            sp.PushParent(p);
            // Button.ColorButton is a 25×25 swatch with a 3 px margin, so each one takes a 31×31
            // slot in its panel. The 2 px border and 6 px padding leave 25 − 2×2 − 2×6 = 9 px per
            // axis for content. If border plus padding reaches 12.5 px per side, the content area
            // drops to zero.
            property_source_n_20.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "ColorButton");
            {
                var n_21 = property_source_n_20;
                var property_source_n_21 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_21.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    // 3 px on each side, so neighbouring swatches sit 6 px apart and each one
                    // takes a 31×31 slot. Eight in a row need 8 × 31 = 248 px. The margin lies
                    // outside the swatch and takes nothing from the 25×25 box.
                    property_source_n_21.Value = new global::Avalonia.Thickness(left: 3d, top: 3d, right: 3d, bottom: 3d);
                }

                n_21.Setters.Add(property_source_n_21);
                var n_22 = property_source_n_20;
                var property_source_n_22 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_22.Property = global::Avalonia.Layout.Layoutable.WidthProperty;
                    // Width and Height are both fixed, so a swatch stays 25×25 whatever its
                    // content or its slot, unless a value set on the button itself overrides them.
                    property_source_n_22.Value = 25d;
                }

                n_22.Setters.Add(property_source_n_22);
                var n_23 = property_source_n_20;
                var property_source_n_23 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_23.Property = global::Avalonia.Layout.Layoutable.HeightProperty;
                    property_source_n_23.Value = 25d;
                }

                n_23.Setters.Add(property_source_n_23);
                var n_24 = property_source_n_20;
                var property_source_n_24 = new global::Avalonia.Styling.Setter();
                var parent_24 = property_source_n_24;
                sp.PushParent(parent_24);
                {
                    parent_24.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
                    // A white ring drawn inside the 25×25 box, not around it. Together with the 2
                    // px thickness set next, it takes space from the content rather than enlarging
                    // the button.
                    parent_24.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "White");
                }

                sp.PopParent();
                n_24.Setters.Add(property_source_n_24);
                var n_25 = property_source_n_20;
                var property_source_n_25 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_25.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                    // 2 px on each side. Each 1 px change here moves the content area by 2 px per
                    // axis: at a 1 px thickness it would be 25 − 2 − 12 = 11 px.
                    property_source_n_25.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                }

                n_25.Setters.Add(property_source_n_25);
                var n_26 = property_source_n_20;
                var property_source_n_26 = new global::Avalonia.Styling.Setter();
                var parent_26 = property_source_n_26;
                sp.PushParent(parent_26);
                {
                    parent_26.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    // Transparent fill, so the button itself adds no colour. Whatever the swatch
                    // shows must come from its content or from what lies behind it.
                    parent_26.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "Transparent");
                }

                sp.PopParent();
                n_26.Setters.Add(property_source_n_26);
                var n_27 = property_source_n_20;
                var property_source_n_27 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_27.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    // 6 px per side, on top of the 2 px border, and the sum per side sets the
                    // content area. At 7 px padding it would be 25 − 4 − 14 = 7 px; at 10 px, only
                    // 1 px.
                    property_source_n_27.Value = new global::Avalonia.Thickness(left: 6d, top: 6d, right: 6d, bottom: 6d);
                }

                n_27.Setters.Add(property_source_n_27);
            }

            sp.PopParent();
            // ColorButton is appended after ToolBoxButton. A Button carrying both classes
            // therefore takes the 6 px padding from here rather than ToolBoxButton's 5 px.
            n_2.Add(property_source_n_20);

            var n_28 = parent_2;
            var property_source_n_28 = new global::Avalonia.Styling.Style();
            {
                // Reaches into each toolbar button's control template and sets the corner radius
                // on its ContentPresenter, not on the button. A template with no ContentPresenter
                // leaves this rule unmatched, with no error. A radius of 20 on every corner fully
                // rounds both ends of a presenter 40 px tall.
                property_source_n_28.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "toolbar")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
                {
                    var n_29 = property_source_n_28;
                    var property_source_n_29 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_29.Property = global::Avalonia.Controls.Presenters.ContentPresenter.CornerRadiusProperty;
                        // The radius goes on the presenter, which draws its own background with
                        // these corners. The hover tint set by the next style is therefore drawn
                        // within the rounded shape, not the button's square edges.
                        property_source_n_29.Value = new global::Avalonia.CornerRadius(topLeft: 20d, topRight: 20d, bottomRight: 20d, bottomLeft: 20d);
                    }

                    n_29.Setters.Add(property_source_n_29);
                }
            }

            n_2.Add(property_source_n_28);

            var n_30 = parent_2;
            var property_source_n_30 = new global::Avalonia.Styling.Style();
            p = property_source_n_30;
            sp.PushParent(p);
            // Both tests must hold, the toolbar class and the :pointerover pseudo-class; their
            // order in the chain makes no difference. The button sets :pointerover itself while
            // the pointer is over it. This style is added after the non-hover toolbar style, so
            // its background applies on top of that rounding.
            property_source_n_30.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), ":pointerover"), "toolbar")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
            {
                var n_31 = property_source_n_30;
                var property_source_n_31 = new global::Avalonia.Styling.Setter();
                var parent_31 = property_source_n_31;
                sp.PushParent(parent_31);
                {
                    // Only the presenter gets this tint. For a hovered toolbar button, the earlier
                    // rule gives its presenter 20 px corners and this rule gives it the #80e0e0e0
                    // background. Together they paint a rounded, half see-through patch inside the
                    // button.
                    parent_31.Property = global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                    // #80e0e0e0 has alpha 0x80, that is 128/255 or about 50 %. The hover tint is
                    // therefore half see-through, and whatever lies behind the presenter shows
                    // through it.
                    parent_31.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "#80e0e0e0");
                }

                sp.PopParent();
                n_31.Setters.Add(property_source_n_31);
            }

            sp.PopParent();
            n_2.Add(property_source_n_30);

            var n_32 = parent_2;
            var property_source_n_32 = new global::Avalonia.Styling.Style();
            p = property_source_n_32;
            sp.PushParent(p);
            // Button.CalculatorButton: an outlined text button in DefaultButtonColor. The 2 px
            // border plus 1 px padding take 6 px per axis, so a button 40 px high leaves 34 px for
            // its 18 px bold text.
            property_source_n_32.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "CalculatorButton");
            {
                var n_33 = property_source_n_32;
                var property_source_n_33 = new global::Avalonia.Styling.Setter();
                var parent_33 = property_source_n_33;
                sp.PushParent(parent_33);
                {
                    // Transparent fill, so the outline and the text are what mark the button's
                    // shape. Whatever lies behind the button shows through inside the outline.
                    parent_33.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    parent_33.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "Transparent");
                }

                sp.PopParent();
                n_33.Setters.Add(property_source_n_33);
                var n_34 = property_source_n_32;
                var property_source_n_34 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_34.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
                    // The outline colour, read from AppSettingsModel once while Populate runs. The
                    // outline is drawn only because this style also sets a 2 px thickness below.
                    // TimerButton sets neither, so it shows no outline of its own.
                    property_source_n_34.Value = global::SmartBook.Models.AppSettingsModel.DefaultButtonColor;
                }

                n_34.Setters.Add(property_source_n_34);
                var n_35 = property_source_n_32;
                var property_source_n_35 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_35.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    // 5 px on every side, and the margins of neighbours add up. A row of four
                    // calculator buttons, each 40 px wide, needs 4 × (40 + 10) = 200 px. A button
                    // that also carries the default class gets 2 px instead, since Button.default
                    // is added later.
                    property_source_n_35.Value = new global::Avalonia.Thickness(left: 5d, top: 5d, right: 5d, bottom: 5d);
                }

                n_35.Setters.Add(property_source_n_35);
                var n_36 = property_source_n_32;
                var property_source_n_36 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_36.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                    // Text colour, the same DefaultButtonColor value as the outline. Foreground is
                    // inherited, so text in nested content takes it too unless that content sets
                    // its own.
                    property_source_n_36.Value = global::SmartBook.Models.AppSettingsModel.DefaultButtonColor;
                }

                n_36.Setters.Add(property_source_n_36);
                var n_37 = property_source_n_32;
                var property_source_n_37 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_37.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontWeightProperty;
                    // Bold is weight 700. Like every setter here, it gives way to a FontWeight
                    // written on the button itself, so a single calculator key can still be made
                    // lighter in markup.
                    property_source_n_37.Value = global::Avalonia.Media.FontWeight.Bold;
                }

                n_37.Setters.Add(property_source_n_37);
                var n_38 = property_source_n_32;
                var property_source_n_38 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_38.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                    // Fixed at 18 rather than bound to FontSizeNormal, so calculator text does not
                    // follow changes to that resource.
                    property_source_n_38.Value = 18d;
                }

                n_38.Setters.Add(property_source_n_38);
                var n_39 = property_source_n_32;
                var property_source_n_39 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_39.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                    property_source_n_39.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                }

                n_39.Setters.Add(property_source_n_39);
                var n_40 = property_source_n_32;
                var property_source_n_40 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_40.Property = global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty;
                    // Content is centred inside the padded area. A 20 px wide label in a 60 px
                    // button with a 2 px border and 1 px padding per side has 54 px to sit in, and
                    // it starts at x = 3 + (54 − 20) / 2 = 20.
                    property_source_n_40.Value = global::Avalonia.Layout.HorizontalAlignment.Center;
                }

                n_40.Setters.Add(property_source_n_40);
                var n_41 = property_source_n_32;
                var property_source_n_41 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_41.Property = global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty;
                    // Vertical centring works in the space left after border and padding. In a 40
                    // px tall button that space is 34 px, and the text line sits with equal room
                    // above and below it.
                    property_source_n_41.Value = global::Avalonia.Layout.VerticalAlignment.Center;
                }

                n_41.Setters.Add(property_source_n_41);
                var n_42 = property_source_n_32;
                var property_source_n_42 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_42.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    // 1 px is also the value Button.default sets, so a calculator button that also
                    // carries the default class keeps this padding whichever style is in force.
                    // Only its margin changes, from 5 px to 2 px.
                    property_source_n_42.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                }

                n_42.Setters.Add(property_source_n_42);
            }

            sp.PopParent();
            // CalculatorButton is appended after ColorButton and the toolbar rules. A Button
            // carrying both ColorButton and CalculatorButton takes this style's values where the
            // two overlap, for instance a 5 px margin instead of 3 px.
            n_2.Add(property_source_n_32);

            var n_43 = parent_2;
            var property_source_n_43 = new global::Avalonia.Styling.Style();
            p = property_source_n_43;
            sp.PushParent(p);
            // Button.TimerButton matches CalculatorButton except that it sets no border brush or
            // thickness. Any border it shows comes from the button theme.
            property_source_n_43.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "TimerButton");
            {
                var n_44 = property_source_n_43;
                var property_source_n_44 = new global::Avalonia.Styling.Setter();
                var parent_44 = property_source_n_44;
                sp.PushParent(parent_44);
                {
                    parent_44.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    parent_44.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "Transparent");
                }

                sp.PopParent();
                n_44.Setters.Add(property_source_n_44);
                var n_45 = property_source_n_43;
                var property_source_n_45 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_45.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    // 5 px, the same spacing as the calculator buttons, so timer and calculator
                    // buttons mixed in one panel keep equal 10 px gaps between neighbours.
                    property_source_n_45.Value = new global::Avalonia.Thickness(left: 5d, top: 5d, right: 5d, bottom: 5d);
                }

                n_45.Setters.Add(property_source_n_45);
                var n_46 = property_source_n_43;
                var property_source_n_46 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_46.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                    // Text takes DefaultButtonColor, read once when Populate runs. With no border
                    // set in this style, the colour shows only in the text, unlike
                    // CalculatorButton, which uses it for the outline as well.
                    property_source_n_46.Value = global::SmartBook.Models.AppSettingsModel.DefaultButtonColor;
                }

                n_46.Setters.Add(property_source_n_46);
                var n_47 = property_source_n_43;
                var property_source_n_47 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_47.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontWeightProperty;
                    // Bold, weight 700, as on CalculatorButton and DefaultButton. Each of the
                    // three styles holds its own copy of this setter.
                    property_source_n_47.Value = global::Avalonia.Media.FontWeight.Bold;
                }

                n_47.Setters.Add(property_source_n_47);
                var n_48 = property_source_n_43;
                var property_source_n_48 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_48.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                    // The same fixed 18 as the calculator buttons. It is written separately, so a
                    // change here does not reach them.
                    property_source_n_48.Value = 18d;
                }

                n_48.Setters.Add(property_source_n_48);
                var n_49 = property_source_n_43;
                var property_source_n_49 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_49.Property = global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty;
                    property_source_n_49.Value = global::Avalonia.Layout.HorizontalAlignment.Center;
                }

                n_49.Setters.Add(property_source_n_49);
                var n_50 = property_source_n_43;
                var property_source_n_50 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_50.Property = global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty;
                    property_source_n_50.Value = global::Avalonia.Layout.VerticalAlignment.Center;
                }

                n_50.Setters.Add(property_source_n_50);
                var n_51 = property_source_n_43;
                var property_source_n_51 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_51.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    // 1 px per side. A timer button whose label measures 60×24 is 62×26 inside any
                    // border the theme draws, and 72×36 once its 5 px margin is added.
                    property_source_n_51.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                }

                n_51.Setters.Add(property_source_n_51);
            }

            sp.PopParent();
            // TimerButton is appended after CalculatorButton. On a Button with both classes, this
            // style's values hold where they overlap. The border brush and thickness, which only
            // CalculatorButton sets, still apply.
            n_2.Add(property_source_n_43);

            var n_52 = parent_2;
            var property_source_n_52 = new global::Avalonia.Styling.Style();
            p = property_source_n_52;
            sp.PushParent(p);
            // Button.DefaultButton carries the same setters as TimerButton. It is a different
            // class from Button.default further down, and the two share no setters.
            property_source_n_52.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "DefaultButton");
            {
                var n_53 = property_source_n_52;
                var property_source_n_53 = new global::Avalonia.Styling.Setter();
                var parent_53 = property_source_n_53;
                sp.PushParent(parent_53);
                {
                    parent_53.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    parent_53.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "Transparent");
                }

                sp.PopParent();
                n_53.Setters.Add(property_source_n_53);
                var n_54 = property_source_n_52;
                var property_source_n_54 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_54.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    // 5 px on every side. Margins of neighbours add rather than overlap, so two
                    // DefaultButtons side by side sit 5 + 5 = 10 px apart. A DefaultButton that
                    // also carries the default class gets 2 px from Button.default instead.
                    property_source_n_54.Value = new global::Avalonia.Thickness(left: 5d, top: 5d, right: 5d, bottom: 5d);
                }

                n_54.Setters.Add(property_source_n_54);
                var n_55 = property_source_n_52;
                var property_source_n_55 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_55.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                    // The same DefaultButtonColor value as the timer and calculator text, read
                    // once while Populate runs.
                    property_source_n_55.Value = global::SmartBook.Models.AppSettingsModel.DefaultButtonColor;
                }

                n_55.Setters.Add(property_source_n_55);
                var n_56 = property_source_n_52;
                var property_source_n_56 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_56.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontWeightProperty;
                    property_source_n_56.Value = global::Avalonia.Media.FontWeight.Bold;
                }

                n_56.Setters.Add(property_source_n_56);
                var n_57 = property_source_n_52;
                var property_source_n_57 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_57.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                    property_source_n_57.Value = 18d;
                }

                n_57.Setters.Add(property_source_n_57);
                var n_58 = property_source_n_52;
                var property_source_n_58 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_58.Property = global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty;
                    property_source_n_58.Value = global::Avalonia.Layout.HorizontalAlignment.Center;
                }

                n_58.Setters.Add(property_source_n_58);
                var n_59 = property_source_n_52;
                var property_source_n_59 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_59.Property = global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty;
                    property_source_n_59.Value = global::Avalonia.Layout.VerticalAlignment.Center;
                }

                n_59.Setters.Add(property_source_n_59);
                var n_60 = property_source_n_52;
                var property_source_n_60 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_60.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    // The last DefaultButton setter. No two of the eight setters here touch the
                    // same property, so their order within this style does not matter; only the
                    // order of whole styles in the collection does.
                    property_source_n_60.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                }

                n_60.Setters.Add(property_source_n_60);
            }

            sp.PopParent();
            // DefaultButton is appended after TimerButton, so on a Button carrying both classes
            // this style wins where they overlap. The setter values are identical, so the look
            // does not change.
            n_2.Add(property_source_n_52);

            var n_61 = parent_2;
            var property_source_n_61 = new global::Avalonia.Styling.Style();
            {
                // Border.subtool: padding is wider horizontally than vertically, 10 against 5,
                // with 8 px rounded corners. The background is the ToolBoxColor read at load time,
                // edged by a 1 px DefaultButtonColor border.
                property_source_n_61.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Border)), "subtool");
                {
                    var n_62 = property_source_n_61;
                    var property_source_n_62 = new global::Avalonia.Styling.Setter();
                    {
                        // Border is a Decorator, so padding is set through Decorator's property
                        // rather than TemplatedControl's.
                        property_source_n_62.Property = global::Avalonia.Controls.Decorator.PaddingProperty;
                        property_source_n_62.Value = new global::Avalonia.Thickness(left: 10d, top: 5d, right: 10d, bottom: 5d);
                    }

                    n_62.Setters.Add(property_source_n_62);
                    var n_63 = property_source_n_61;
                    var property_source_n_63 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_63.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                        // An explicit zero margin, so once alignment is applied the box's outer
                        // edge is the edge of its slot. A margin set on the border itself in
                        // markup still outranks this.
                        property_source_n_63.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_63.Setters.Add(property_source_n_63);
                    var n_64 = property_source_n_61;
                    var property_source_n_64 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_64.Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty;
                        // Centred horizontally, so the box is only as wide as its child plus
                        // padding and border. A 100 px child gives 100 + 2 × 10 + 2 × 1 = 122 px,
                        // centred in whatever width the slot has. Vertical alignment is left as it
                        // is.
                        property_source_n_64.Value = global::Avalonia.Layout.HorizontalAlignment.Center;
                    }

                    n_64.Setters.Add(property_source_n_64);
                    var n_65 = property_source_n_61;
                    var property_source_n_65 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_65.Property = global::Avalonia.Controls.Border.CornerRadiusProperty;
                        // 8 px corners. On a box 32 px tall, made of 20 px of content, 2 × 5 px
                        // padding and 2 × 1 px border, each corner is rounded by a quarter of the
                        // height. The 1 px border follows the same curve.
                        property_source_n_65.Value = new global::Avalonia.CornerRadius(topLeft: 8d, topRight: 8d, bottomRight: 8d, bottomLeft: 8d);
                    }

                    n_65.Setters.Add(property_source_n_65);
                    var n_66 = property_source_n_61;
                    var property_source_n_66 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_66.Property = global::Avalonia.Controls.Border.BackgroundProperty;
                        // Read once when this method runs, like DefaultButtonColor. Later
                        // reassignment of ToolBoxColor does not reach existing borders.
                        property_source_n_66.Value = global::SmartBook.Models.AppSettingsModel.ToolBoxColor;
                    }

                    n_66.Setters.Add(property_source_n_66);
                    var n_67 = property_source_n_61;
                    var property_source_n_67 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_67.Property = global::Avalonia.Controls.Border.BorderThicknessProperty;
                        // 1 px on every side. With the padding, the child sits 11 px in from the
                        // left and right edges and 6 px in from the top and bottom.
                        property_source_n_67.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                    }

                    n_67.Setters.Add(property_source_n_67);
                    var n_68 = property_source_n_61;
                    var property_source_n_68 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_68.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
                        // A 1 px edge in DefaultButtonColor, read once while Populate runs, like
                        // the other uses of that value in this method.
                        property_source_n_68.Value = (global::SmartBook.Models.AppSettingsModel.DefaultButtonColor);
                    }

                    n_68.Setters.Add(property_source_n_68);
                }
            }

            n_2.Add(property_source_n_61);

            var n_69 = parent_2;
            var property_source_n_69 = new global::Avalonia.Styling.Style();
            {
                // Border.zoom clears padding, margin and border. A second Border.zoom style is
                // added further down, and both apply to every zoom border.
                property_source_n_69.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Border)), "zoom");
                {
                    var n_70 = property_source_n_69;
                    var property_source_n_70 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_70.Property = global::Avalonia.Controls.Decorator.PaddingProperty;
                        // Padding, margin and border thickness here are all zero, and the second
                        // zoom style sets the same three to zero again. Removing either one of the
                        // two styles leaves these three values unchanged.
                        property_source_n_70.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_70.Setters.Add(property_source_n_70);
                    var n_71 = property_source_n_69;
                    var property_source_n_71 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_71.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                        property_source_n_71.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_71.Setters.Add(property_source_n_71);
                    var n_72 = property_source_n_69;
                    var property_source_n_72 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_72.Property = global::Avalonia.Controls.Border.BorderThicknessProperty;
                        property_source_n_72.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_72.Setters.Add(property_source_n_72);
                }
            }

            n_2.Add(property_source_n_69);

            var n_73 = parent_2;
            var property_source_n_73 = new global::Avalonia.Styling.Style();
            {
                // Border.clip clears padding, margin and border thickness. The border then adds
                // nothing around its child, so the child fills the border's whole area.
                property_source_n_73.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Border)), "clip");
                {
                    var n_74 = property_source_n_73;
                    var property_source_n_74 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_74.Property = global::Avalonia.Controls.Decorator.PaddingProperty;
                        property_source_n_74.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_74.Setters.Add(property_source_n_74);
                    var n_75 = property_source_n_73;
                    var property_source_n_75 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_75.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                        property_source_n_75.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_75.Setters.Add(property_source_n_75);
                    var n_76 = property_source_n_73;
                    var property_source_n_76 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_76.Property = global::Avalonia.Controls.Border.BorderThicknessProperty;
                        property_source_n_76.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_76.Setters.Add(property_source_n_76);
                }
            }

            n_2.Add(property_source_n_73);

            var n_77 = parent_2;
            var property_source_n_77 = new global::Avalonia.Styling.Style();
            {
                // Border.default zeroes padding, margin and border thickness, so it contributes no
                // space of its own around its child.
                property_source_n_77.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Border)), "default");
                {
                    var n_78 = property_source_n_77;
                    var property_source_n_78 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_78.Property = global::Avalonia.Controls.Decorator.PaddingProperty;
                        property_source_n_78.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_78.Setters.Add(property_source_n_78);
                    var n_79 = property_source_n_77;
                    var property_source_n_79 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_79.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                        property_source_n_79.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_79.Setters.Add(property_source_n_79);
                    var n_80 = property_source_n_77;
                    var property_source_n_80 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_80.Property = global::Avalonia.Controls.Border.BorderThicknessProperty;
                        property_source_n_80.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_80.Setters.Add(property_source_n_80);
                }
            }

            // Border.default is appended before the second zoom style. A Border carrying both the
            // default and zoom classes ends with the same zeros either way, since both styles set
            // padding, margin and border thickness to 0.
            n_2.Add(property_source_n_77);

            var n_81 = parent_2;
            var property_source_n_81 = new global::Avalonia.Styling.Style();
            p = property_source_n_81;
            // Pushed because one of its setters resolves a DynamicResource through sp. The first
            // zoom style, whose setters are all literals, needed no push.
            sp.PushParent(p);
            // The second Border.zoom style. Because it is added after the first, its setters take
            // precedence where both set a property. It is the one that adds the checkerboard
            // background.
            property_source_n_81.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Border)), "zoom");
            {
                var n_82 = property_source_n_81;
                var property_source_n_82 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_82.Property = global::Avalonia.Controls.Decorator.PaddingProperty;
                    property_source_n_82.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                }

                n_82.Setters.Add(property_source_n_82);
                var n_83 = property_source_n_81;
                var property_source_n_83 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_83.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    property_source_n_83.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                }

                n_83.Setters.Add(property_source_n_83);
                var n_84 = property_source_n_81;
                var property_source_n_84 = new global::Avalonia.Styling.Setter();
                var parent_84 = property_source_n_84;
                // The setter goes on the stack above its style. During the ProvideValue call
                // below, the parent list reads, innermost first, this Setter, the zoom style, then
                // the root collection, and the Setter is the current target object.
                sp.PushParent(parent_84);
                {
                    parent_84.Property = global::Avalonia.Controls.Border.BackgroundProperty;
                    // ProvideTargetProperty is set only for the span of the ProvideValue call and
                    // cleared straight after. This keeps the next value built through sp from
                    // seeing this setter as its target. The same set, call, clear pattern is used
                    // by every DynamicResource setter below, and the three lines must stay
                    // together.
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    // DynamicResource: "DarkCheckerBoard" is looked up by key at run time in the
                    // resources in scope of each styled border, not copied now. The background
                    // follows along if that resource is later replaced. The key must match the
                    // resource name exactly, including case.
                    parent_84.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("DarkCheckerBoard").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_84.Setters.Add(property_source_n_84);
                var n_85 = property_source_n_81;
                var property_source_n_85 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_85.Property = global::Avalonia.Controls.Border.BorderThicknessProperty;
                    // Zero thickness again, so no edge line is drawn around the checkerboard area,
                    // even where another style gives the border a brush.
                    property_source_n_85.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                }

                n_85.Setters.Add(property_source_n_85);
            }

            sp.PopParent();
            // The second zoom style is appended after the clip and default border styles. A Border
            // carrying zoom together with clip or default still gets the checkerboard background
            // from here, and the zero values in all of them agree.
            n_2.Add(property_source_n_81);

            var n_86 = parent_2;
            var property_source_n_86 = new global::Avalonia.Styling.Style();
            {
                // A second Border.clip style with the same three zero values as the first. Because
                // it comes later in the collection, its setters are the ones in force on a clip
                // border, and the resulting values are the same.
                property_source_n_86.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Border)), "clip");
                {
                    var n_87 = property_source_n_86;
                    var property_source_n_87 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_87.Property = global::Avalonia.Controls.Decorator.PaddingProperty;
                        property_source_n_87.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_87.Setters.Add(property_source_n_87);
                    var n_88 = property_source_n_86;
                    var property_source_n_88 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_88.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                        property_source_n_88.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_88.Setters.Add(property_source_n_88);
                    var n_89 = property_source_n_86;
                    var property_source_n_89 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_89.Property = global::Avalonia.Controls.Border.BorderThicknessProperty;
                        property_source_n_89.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_89.Setters.Add(property_source_n_89);
                }
            }

            n_2.Add(property_source_n_86);

            var n_90 = parent_2;
            var property_source_n_90 = new global::Avalonia.Styling.Style();
            p = property_source_n_90;
            // Pushed because two of its setters go through sp: the Transparent background through
            // BrushConverter, and the font size through DynamicResource.
            sp.PushParent(p);
            // Button.default is the general button look: 1 px padding, 2 px margin, 1 px border,
            // and a transparent background. Font size is bound to FontSizeNormal, so it follows
            // that resource when it changes.
            property_source_n_90.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "default");
            {
                var n_91 = property_source_n_90;
                var property_source_n_91 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_91.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    // 1 px padding plus the 1 px border below add 4 px per axis to the content. A
                    // 16×16 icon gives a 20×20 button, or 24×24 including the 2 px margin.
                    property_source_n_91.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                }

                n_91.Setters.Add(property_source_n_91);
                var n_92 = property_source_n_90;
                var property_source_n_92 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_92.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    // 2 px on every side. Button.default comes after ColorButton,
                    // CalculatorButton, TimerButton and DefaultButton. A Button carrying one of
                    // those classes and also default therefore takes this 2 px margin instead of
                    // their 3 px or 5 px.
                    property_source_n_92.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                }

                n_92.Setters.Add(property_source_n_92);
                var n_93 = property_source_n_90;
                var property_source_n_93 = new global::Avalonia.Styling.Setter();
                var parent_93 = property_source_n_93;
                sp.PushParent(parent_93);
                {
                    parent_93.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    // Transparent, like the button class styles above. The visible hover and
                    // pressed fills come from the presenter rules that follow, which are drawn
                    // over it.
                    parent_93.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "Transparent");
                }

                sp.PopParent();
                n_93.Setters.Add(property_source_n_93);
                var n_94 = property_source_n_90;
                var property_source_n_94 = new global::Avalonia.Styling.Setter();
                var parent_94 = property_source_n_94;
                sp.PushParent(parent_94);
                {
                    parent_94.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    // At this call the stack reads, innermost first, this Setter, the
                    // Button.default style, then the root. ProvideTargetProperty names
                    // Setter.Value and is cleared on the next line.
                    parent_94.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FontSizeNormal").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_94.Setters.Add(property_source_n_94);
                var n_95 = property_source_n_90;
                var property_source_n_95 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_95.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                    // A 1 px border. Its brush is not set here, so the outline colour comes from
                    // the theme. The hover and pressed rules below change only the presenter's
                    // background, not this border.
                    property_source_n_95.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                }

                n_95.Setters.Add(property_source_n_95);
            }

            sp.PopParent();
            // Appended after ToolBoxButton, ColorButton, CalculatorButton, TimerButton and
            // DefaultButton. This is why a Button carrying one of those classes and also default
            // takes this style's padding, margin and background.
            n_2.Add(property_source_n_90);

            var n_96 = parent_2;
            var property_source_n_96 = new global::Avalonia.Styling.Style();
            p = property_source_n_96;
            sp.PushParent(p);
            // Colours the template's ContentPresenter rather than the button, so the hover fill is
            // drawn by the presenter above the button's transparent Background.
            // ThemeControlMidBrush is resolved at run time.
            property_source_n_96.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "default"), ":pointerover")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
            {
                var n_97 = property_source_n_96;
                var property_source_n_97 = new global::Avalonia.Styling.Setter();
                var parent_97 = property_source_n_97;
                sp.PushParent(parent_97);
                {
                    // The property named is ContentPresenter's Background, matching the presenter
                    // the selector ends on. The button's own Background stays Transparent while it
                    // is hovered.
                    parent_97.Property = global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_97.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeControlMidBrush").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_97.Setters.Add(property_source_n_97);
            }

            sp.PopParent();
            n_2.Add(property_source_n_96);

            var n_98 = parent_2;
            var property_source_n_98 = new global::Avalonia.Styling.Style();
            p = property_source_n_98;
            sp.PushParent(p);
            // The pressed style is added after the pointerover one. While a button is both hovered
            // and pressed, which is the normal case for a mouse click, ThemeControlDarkBrush
            // therefore wins over ThemeControlMidBrush. Swapping these two blocks would hide the
            // pressed colour under the hover colour.
            property_source_n_98.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "default"), ":pressed")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
            {
                var n_99 = property_source_n_98;
                var property_source_n_99 = new global::Avalonia.Styling.Setter();
                var parent_99 = property_source_n_99;
                sp.PushParent(parent_99);
                {
                    // The same presenter background that the hover rule sets. This is why the
                    // order of the two styles, not the setters themselves, decides the colour
                    // while both states hold.
                    parent_99.Property = global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_99.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeControlDarkBrush").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_99.Setters.Add(property_source_n_99);
            }

            sp.PopParent();
            n_2.Add(property_source_n_98);

            var n_100 = parent_2;
            var property_source_n_100 = new global::Avalonia.Styling.Style();
            p = property_source_n_100;
            sp.PushParent(p);
            // CheckBox.default: 2 px padding and margin, a 1 px border, and text bound to
            // FontSizeNormal, the same spacing the other default inputs use.
            property_source_n_100.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.CheckBox)), "default");
            {
                var n_101 = property_source_n_100;
                var property_source_n_101 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_101.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    // 2 px padding and a 1 px border add 6 px per axis. With the 2 px margin, a
                    // check box whose content measures 100×20 takes a 110×30 slot.
                    property_source_n_101.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                }

                n_101.Setters.Add(property_source_n_101);
                var n_102 = property_source_n_100;
                var property_source_n_102 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_102.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    // 2 px margin, so two default check boxes stacked in a column sit 4 px apart.
                    property_source_n_102.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                }

                n_102.Setters.Add(property_source_n_102);
                var n_103 = property_source_n_100;
                var property_source_n_103 = new global::Avalonia.Styling.Setter();
                var parent_103 = property_source_n_103;
                sp.PushParent(parent_103);
                {
                    parent_103.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    // The same FontSizeNormal key as Button.default and the other default inputs.
                    // Replacing that one resource resizes all of them together, without these
                    // styles being rebuilt.
                    parent_103.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FontSizeNormal").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_103.Setters.Add(property_source_n_103);
                var n_104 = property_source_n_100;
                var property_source_n_104 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_104.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                    property_source_n_104.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                }

                n_104.Setters.Add(property_source_n_104);
            }

            sp.PopParent();
            n_2.Add(property_source_n_100);

            var n_105 = parent_2;
            var property_source_n_105 = new global::Avalonia.Styling.Style();
            p = property_source_n_105;
            sp.PushParent(p);
            // ComboBox.default follows the same spacing and font rule as CheckBox.default. The
            // hover and focus rules below hold its template border at 1 px.
            property_source_n_105.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ComboBox)), "default");
            {
                var n_106 = property_source_n_105;
                var property_source_n_106 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_106.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    // Padding, margin and border match CheckBox.default: 6 px per axis inside the
                    // margin, 10 px including it. The two controls therefore add the same space
                    // around equal content.
                    property_source_n_106.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                }

                n_106.Setters.Add(property_source_n_106);
                var n_107 = property_source_n_105;
                var property_source_n_107 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_107.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    property_source_n_107.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                }

                n_107.Setters.Add(property_source_n_107);
                var n_108 = property_source_n_105;
                var property_source_n_108 = new global::Avalonia.Styling.Setter();
                var parent_108 = property_source_n_108;
                sp.PushParent(parent_108);
                {
                    parent_108.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_108.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FontSizeNormal").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_108.Setters.Add(property_source_n_108);
                var n_109 = property_source_n_105;
                var property_source_n_109 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_109.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                    property_source_n_109.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                }

                n_109.Setters.Add(property_source_n_109);
            }

            sp.PopParent();
            n_2.Add(property_source_n_105);

            var n_110 = parent_2;
            var property_source_n_110 = new global::Avalonia.Styling.Style();
            {
                // ComboBox.default:pointerover /template/ Border#border targets the template part
                // named "border". If the ComboBox template in use names it differently, this
                // matches nothing and no error is raised. While hovered, the thickness is held at
                // 1 px, the same value the ComboBox.default style gives the control.
                property_source_n_110.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ComboBox)), "default"), ":pointerover")), typeof(global::Avalonia.Controls.Border)), "border");
                {
                    var n_111 = property_source_n_110;
                    var property_source_n_111 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_111.Property = global::Avalonia.Controls.Border.BorderThicknessProperty;
                        property_source_n_111.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                    }

                    n_111.Setters.Add(property_source_n_111);
                }
            }

            n_2.Add(property_source_n_110);

            var n_112 = parent_2;
            var property_source_n_112 = new global::Avalonia.Styling.Style();
            {
                // Same template part and 1 px thickness as the hover rule, applied while the
                // ComboBox has keyboard focus.
                property_source_n_112.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ComboBox)), "default"), ":focus")), typeof(global::Avalonia.Controls.Border)), "border");
                {
                    var n_113 = property_source_n_112;
                    var property_source_n_113 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_113.Property = global::Avalonia.Controls.Border.BorderThicknessProperty;
                        property_source_n_113.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                    }

                    n_113.Setters.Add(property_source_n_113);
                }
            }

            n_2.Add(property_source_n_112);

            var n_114 = parent_2;
            var property_source_n_114 = new global::Avalonia.Styling.Style();
            {
                // DockPanel.views gets a 5 px margin on every side, so two neighbouring views
                // panels sit 10 px apart.
                property_source_n_114.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.DockPanel)), "views");
                {
                    var n_115 = property_source_n_114;
                    var property_source_n_115 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_115.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                        // Margins do not collapse. A views panel at a window edge sits 5 px in,
                        // and two such panels side by side in a window 800 px wide share 800 − 4 ×
                        // 5 = 780 px between them.
                        property_source_n_115.Value = new global::Avalonia.Thickness(left: 5d, top: 5d, right: 5d, bottom: 5d);
                    }

                    n_115.Setters.Add(property_source_n_115);
                }
            }

            n_2.Add(property_source_n_114);

            var n_116 = parent_2;
            var property_source_n_116 = new global::Avalonia.Styling.Style();
            {
                // The colon makes ":vertical" a pseudo-class test, and pseudo-classes can only be
                // set by the splitter itself. This is not the same as the plain "vertical" class
                // in the next style, which markup has to add. A splitter can match one of these,
                // both or neither, and only a match here gives it the 8 px width and this
                // template.
                property_source_n_116.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.GridSplitter)), ":vertical");
                {
                    var n_117 = property_source_n_116;
                    var property_source_n_117 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_117.Property = global::Avalonia.Layout.Layoutable.WidthProperty;
                        // 8 px is the full grab width for a vertical splitter. Its height is left
                        // to the grid row it sits in.
                        property_source_n_117.Value = 8d;
                    }

                    n_117.Setters.Add(property_source_n_117);
                    var n_118 = property_source_n_116;
                    var property_source_n_118 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_118.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                        // The template content is not built here. The Func is run each time the
                        // template is applied, so every vertical splitter gets its own control
                        // tree rather than sharing one. sp is handed along so that the later build
                        // runs with this loading context.
                        property_source_n_118.Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<IServiceProvider, object>(XamlClosure_1.Build), sp)};
                    }

                    n_118.Setters.Add(property_source_n_118);
                }
            }

            // Added just before the GridSplitter.vertical class style. The two set different
            // properties, so their order does not change the result: a splitter matching both gets
            // 8 px, this template and a transparent background.
            n_2.Add(property_source_n_116);

            var n_119 = parent_2;
            var property_source_n_119 = new global::Avalonia.Styling.Style();
            p = property_source_n_119;
            sp.PushParent(p);
            // The plain "vertical" class only makes the splitter background transparent. It sets
            // no width or template; those come from the :vertical rule above.
            property_source_n_119.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.GridSplitter)), "vertical");
            {
                var n_120 = property_source_n_119;
                var property_source_n_120 = new global::Avalonia.Styling.Setter();
                var parent_120 = property_source_n_120;
                // Pushed for the single conversion of Transparent. This style has no
                // DynamicResource, so ProvideTargetProperty stays null throughout.
                sp.PushParent(parent_120);
                {
                    parent_120.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    // Reaches the drawn strip through the TemplateBinding in the splitter
                    // template, whose Border follows the splitter's Background. On a splitter that
                    // also uses the :vertical template, the whole 8 px strip is transparent yet
                    // still takes the pointer.
                    parent_120.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "Transparent");
                }

                sp.PopParent();
                n_120.Setters.Add(property_source_n_120);
            }

            sp.PopParent();
            n_2.Add(property_source_n_119);

            var n_121 = parent_2;
            var property_source_n_121 = new global::Avalonia.Styling.Style();
            {
                // The pseudo-class counterpart for horizontal splitters: a fixed 8 px height and
                // the same kind of deferred template as the vertical one. Width is not set here.
                property_source_n_121.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.GridSplitter)), ":horizontal");
                {
                    var n_122 = property_source_n_121;
                    var property_source_n_122 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_122.Property = global::Avalonia.Layout.Layoutable.HeightProperty;
                        // 8 px is the full grab height for a horizontal splitter, mirroring the 8
                        // px width of the vertical one.
                        property_source_n_122.Value = 8d;
                    }

                    n_122.Setters.Add(property_source_n_122);
                    var n_123 = property_source_n_121;
                    var property_source_n_123 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_123.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                        // Deferred the same way as the vertical splitter template: a fresh tree is
                        // built for every horizontal splitter the template is applied to.
                        property_source_n_123.Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<IServiceProvider, object>(XamlClosure_2.Build), sp)};
                    }

                    n_123.Setters.Add(property_source_n_123);
                }
            }

            n_2.Add(property_source_n_121);

            var n_124 = parent_2;
            var property_source_n_124 = new global::Avalonia.Styling.Style();
            p = property_source_n_124;
            sp.PushParent(p);
            // Class counterpart of :horizontal: only a transparent background, with no size or
            // template.
            property_source_n_124.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.GridSplitter)), "horizontal");
            {
                var n_125 = property_source_n_124;
                var property_source_n_125 = new global::Avalonia.Styling.Setter();
                var parent_125 = property_source_n_125;
                sp.PushParent(parent_125);
                {
                    parent_125.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    parent_125.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "Transparent");
                }

                sp.PopParent();
                n_125.Setters.Add(property_source_n_125);
            }

            sp.PopParent();
            n_2.Add(property_source_n_124);

            var n_126 = parent_2;
            var property_source_n_126 = new global::Avalonia.Styling.Style();
            {
                // ListBox.default: 2 px padding and margin, a 1 px border, and scrolling to the
                // selection. A list that also carries the units class ends with a zero border,
                // because the units style comes later and sets BorderThickness to 0.
                property_source_n_126.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "default");
                {
                    var n_127 = property_source_n_126;
                    var property_source_n_127 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_127.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                        property_source_n_127.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                    }

                    n_127.Setters.Add(property_source_n_127);
                    var n_128 = property_source_n_126;
                    var property_source_n_128 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_128.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                        // The 2 px margin lies outside the 1 px border. A default list in a 200 px
                        // wide slot is 196 px wide, with 196 − 2 − 4 = 190 px left inside border
                        // and padding.
                        property_source_n_128.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                    }

                    n_128.Setters.Add(property_source_n_128);
                    var n_129 = property_source_n_126;
                    var property_source_n_129 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_129.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                        property_source_n_129.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                    }

                    n_129.Setters.Add(property_source_n_129);
                    var n_130 = property_source_n_126;
                    var property_source_n_130 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_130.Property = global::Avalonia.Controls.Primitives.SelectingItemsControl.AutoScrollToSelectedItemProperty;
                        // When the selection changes, including from code or a binding, the list
                        // scrolls so the newly selected item comes into view.
                        property_source_n_130.Value = true;
                    }

                    n_130.Setters.Add(property_source_n_130);
                }
            }

            n_2.Add(property_source_n_126);

            var n_131 = parent_2;
            var property_source_n_131 = new global::Avalonia.Styling.Style();
            {
                // Slider.default: a horizontal slider stretched across its slot, with values
                // snapping to the tick step set below.
                property_source_n_131.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Slider)), "default");
                {
                    var n_132 = property_source_n_131;
                    var property_source_n_132 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_132.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                        property_source_n_132.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                    }

                    n_132.Setters.Add(property_source_n_132);
                    var n_133 = property_source_n_131;
                    var property_source_n_133 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_133.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                        property_source_n_133.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                    }

                    n_133.Setters.Add(property_source_n_133);
                    var n_134 = property_source_n_131;
                    var property_source_n_134 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_134.Property = global::Avalonia.Controls.Slider.OrientationProperty;
                        // Fixed to Horizontal for every default slider. A vertical one needs
                        // Orientation set on the control itself, which outranks this setter.
                        property_source_n_134.Value = global::Avalonia.Layout.Orientation.Horizontal;
                    }

                    n_134.Setters.Add(property_source_n_134);
                    var n_135 = property_source_n_131;
                    var property_source_n_135 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_135.Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty;
                        // Stretch on both axes fills the slot. In a 300 px wide slot, the slider
                        // is 300 − 2 × 2 = 296 px wide after its margin.
                        property_source_n_135.Value = global::Avalonia.Layout.HorizontalAlignment.Stretch;
                    }

                    n_135.Setters.Add(property_source_n_135);
                    var n_136 = property_source_n_131;
                    var property_source_n_136 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_136.Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty;
                        property_source_n_136.Value = global::Avalonia.Layout.VerticalAlignment.Stretch;
                    }

                    n_136.Setters.Add(property_source_n_136);
                    var n_137 = property_source_n_131;
                    var property_source_n_137 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_137.Property = global::Avalonia.Controls.Slider.IsSnapToTickEnabledProperty;
                        // With snapping on, the value moves only in TickFrequency steps, whether
                        // changed by drag or by keyboard.
                        property_source_n_137.Value = true;
                    }

                    n_137.Setters.Add(property_source_n_137);
                    var n_138 = property_source_n_131;
                    var property_source_n_138 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_138.Property = global::Avalonia.Controls.Slider.TickFrequencyProperty;
                        // A snap step of 0.1. With a Minimum of 0, a drag ending at 0.437 settles
                        // on 0.4, and one ending at 0.46 settles on 0.5. A range from 0 to 1 gives
                        // 11 reachable values.
                        property_source_n_138.Value = .1d;
                    }

                    n_138.Setters.Add(property_source_n_138);
                }
            }

            n_2.Add(property_source_n_131);

            var n_139 = parent_2;
            var property_source_n_139 = new global::Avalonia.Styling.Style();
            {
                // TabControl.default: zero padding and margin, and tab headers laid out by a
                // wrapping panel. With more tabs than fit across, headers move onto further rows
                // instead of running past the edge.
                property_source_n_139.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TabControl)), "default");
                {
                    var n_140 = property_source_n_139;
                    var property_source_n_140 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_140.Property = global::Avalonia.Controls.ItemsControl.ItemsPanelProperty;
                        // The panel holding this TabControl's tab items is built from the template
                        // below, once per control. It replaces the panel the theme would otherwise
                        // supply.
                        property_source_n_140.Value = new global::Avalonia.Markup.Xaml.Templates.ItemsPanelTemplate(){Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<IServiceProvider, object>(XamlClosure_3.Build), sp)};
                    }

                    n_140.Setters.Add(property_source_n_140);
                    var n_141 = property_source_n_139;
                    var property_source_n_141 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_141.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                        // Zero padding, together with the zero margin below, so this style adds no
                        // space between the tab control and its slot or between its edge and its
                        // content.
                        property_source_n_141.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_141.Setters.Add(property_source_n_141);
                    var n_142 = property_source_n_139;
                    var property_source_n_142 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_142.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                        property_source_n_142.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_142.Setters.Add(property_source_n_142);
                }
            }

            n_2.Add(property_source_n_139);

            var n_143 = parent_2;
            var property_source_n_143 = new global::Avalonia.Styling.Style();
            p = property_source_n_143;
            sp.PushParent(p);
            // TabItem.default has its weight set explicitly to Normal. Since this style is added
            // after the included themes, that weight holds over any weight those themes give
            // TabItem.
            property_source_n_143.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TabItem)), "default");
            {
                var n_144 = property_source_n_143;
                var property_source_n_144 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_144.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    // 4 px per side, so each header is 8 px wider and 8 px taller than its text: a
                    // 50×16 label gives a 58×24 header.
                    property_source_n_144.Value = new global::Avalonia.Thickness(left: 4d, top: 4d, right: 4d, bottom: 4d);
                }

                n_144.Setters.Add(property_source_n_144);
                var n_145 = property_source_n_143;
                var property_source_n_145 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_145.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    // Zero margin, so neighbouring headers in the wrapping panel touch edge to
                    // edge.
                    property_source_n_145.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                }

                n_145.Setters.Add(property_source_n_145);
                var n_146 = property_source_n_143;
                var property_source_n_146 = new global::Avalonia.Styling.Setter();
                var parent_146 = property_source_n_146;
                sp.PushParent(parent_146);
                {
                    parent_146.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_146.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FontSizeNormal").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_146.Setters.Add(property_source_n_146);
                var n_147 = property_source_n_143;
                var property_source_n_147 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_147.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontWeightProperty;
                    // Normal is weight 400. A tab header meant to be bold must set FontWeight on
                    // the item itself.
                    property_source_n_147.Value = global::Avalonia.Media.FontWeight.Normal;
                }

                n_147.Setters.Add(property_source_n_147);
            }

            sp.PopParent();
            // TabItem.default is appended after TabControl.default. The two target different
            // types, so neither changes the other's values.
            n_2.Add(property_source_n_143);

            var n_148 = parent_2;
            var property_source_n_148 = new global::Avalonia.Styling.Style();
            p = property_source_n_148;
            sp.PushParent(p);
            // TextBlock.default: 2 px margin, FontSizeNormal text, vertical centring and wrapping.
            // In a slot 100 px wide the margin leaves 96 px, so a line breaks once its text would
            // run past 96 px.
            property_source_n_148.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBlock)), "default");
            {
                var n_149 = property_source_n_148;
                var property_source_n_149 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_149.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    property_source_n_149.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                }

                n_149.Setters.Add(property_source_n_149);
                var n_150 = property_source_n_148;
                var property_source_n_150 = new global::Avalonia.Styling.Setter();
                var parent_150 = property_source_n_150;
                sp.PushParent(parent_150);
                {
                    parent_150.Property = global::Avalonia.Controls.TextBlock.FontSizeProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    // TextBlock is not a TemplatedControl, so this setter names TextBlock's own
                    // font size property. The value is bound to the FontSizeNormal resource and
                    // follows it when it changes.
                    parent_150.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FontSizeNormal").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_150.Setters.Add(property_source_n_150);
                var n_151 = property_source_n_148;
                var property_source_n_151 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_151.Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty;
                    // Centred vertically. In a row 40 px tall, a block whose text measures 20 px
                    // has 8 px of space above and 8 px below, after its 2 px margins.
                    property_source_n_151.Value = global::Avalonia.Layout.VerticalAlignment.Center;
                }

                n_151.Setters.Add(property_source_n_151);
                var n_152 = property_source_n_148;
                var property_source_n_152 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_152.Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty;
                    // Wrapping takes effect only when the TextBlock is given a finite width. In a
                    // horizontal StackPanel or any other slot with unbounded width, the text stays
                    // on one line.
                    property_source_n_152.Value = global::Avalonia.Media.TextWrapping.Wrap;
                }

                n_152.Setters.Add(property_source_n_152);
            }

            sp.PopParent();
            n_2.Add(property_source_n_148);

            var n_153 = parent_2;
            var property_source_n_153 = new global::Avalonia.Styling.Style();
            p = property_source_n_153;
            sp.PushParent(p);
            // TextBlock.list has the same four setters as TextBlock.default. The two are separate
            // styles, so changing one does not carry over to the other.
            property_source_n_153.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBlock)), "list");
            {
                var n_154 = property_source_n_153;
                var property_source_n_154 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_154.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    // The same 2 px margin as TextBlock.default, so two list blocks stacked
                    // vertically sit 4 px apart.
                    property_source_n_154.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                }

                n_154.Setters.Add(property_source_n_154);
                var n_155 = property_source_n_153;
                var property_source_n_155 = new global::Avalonia.Styling.Setter();
                var parent_155 = property_source_n_155;
                sp.PushParent(parent_155);
                {
                    parent_155.Property = global::Avalonia.Controls.TextBlock.FontSizeProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_155.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FontSizeNormal").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_155.Setters.Add(property_source_n_155);
                var n_156 = property_source_n_153;
                var property_source_n_156 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_156.Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty;
                    // Centred vertically, as in TextBlock.default. A block with both the list and
                    // default classes gets the same value from either style.
                    property_source_n_156.Value = global::Avalonia.Layout.VerticalAlignment.Center;
                }

                n_156.Setters.Add(property_source_n_156);
                var n_157 = property_source_n_153;
                var property_source_n_157 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_157.Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty;
                    // Same wrapping rule as TextBlock.default: lines only break once the width is
                    // bounded by the parent.
                    property_source_n_157.Value = global::Avalonia.Media.TextWrapping.Wrap;
                }

                n_157.Setters.Add(property_source_n_157);
            }

            sp.PopParent();
            n_2.Add(property_source_n_153);

            var n_158 = parent_2;
            var property_source_n_158 = new global::Avalonia.Styling.Style();
            p = property_source_n_158;
            sp.PushParent(p);
            // TextBox.default follows the same 2 px padding and margin, 1 px border and
            // FontSizeNormal binding as the other default inputs.
            property_source_n_158.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBox)), "default");
            {
                var n_159 = property_source_n_158;
                var property_source_n_159 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_159.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    // 2 px padding and the 1 px border below take 6 px per axis. A default TextBox
                    // 120 px wide leaves 114 px across for its text, less anything its template
                    // adds inside.
                    property_source_n_159.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                }

                n_159.Setters.Add(property_source_n_159);
                var n_160 = property_source_n_158;
                var property_source_n_160 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_160.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    // 2 px margin, so a default TextBox beside a default CheckBox or ComboBox
                    // keeps the same 4 px gap between them.
                    property_source_n_160.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                }

                n_160.Setters.Add(property_source_n_160);
                var n_161 = property_source_n_158;
                var property_source_n_161 = new global::Avalonia.Styling.Setter();
                var parent_161 = property_source_n_161;
                sp.PushParent(parent_161);
                {
                    parent_161.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_161.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FontSizeNormal").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_161.Setters.Add(property_source_n_161);
                var n_162 = property_source_n_158;
                var property_source_n_162 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_162.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                    property_source_n_162.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                }

                n_162.Setters.Add(property_source_n_162);
            }

            sp.PopParent();
            n_2.Add(property_source_n_158);

            var n_163 = parent_2;
            var property_source_n_163 = new global::Avalonia.Styling.Style();
            {
                // ToolTip.default sets only a 1 px border. Size, colours and padding are left to
                // the theme or to values on the tooltip itself.
                property_source_n_163.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ToolTip)), "default");
                {
                    var n_164 = property_source_n_163;
                    var property_source_n_164 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_164.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                        property_source_n_164.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                    }

                    n_164.Setters.Add(property_source_n_164);
                }
            }

            n_2.Add(property_source_n_163);

            var n_165 = parent_2;
            var property_source_n_165 = new global::Avalonia.Styling.Style();
            {
                // TreeView.default has the same spacing as ListBox.default. Unlike the Button,
                // CheckBox, ComboBox, TextBox and TabItem default styles, neither of these two
                // sets a font size.
                property_source_n_165.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TreeView)), "default");
                {
                    var n_166 = property_source_n_165;
                    var property_source_n_166 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_166.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                        property_source_n_166.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                    }

                    n_166.Setters.Add(property_source_n_166);
                    var n_167 = property_source_n_165;
                    var property_source_n_167 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_167.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                        property_source_n_167.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                    }

                    n_167.Setters.Add(property_source_n_167);
                    var n_168 = property_source_n_165;
                    var property_source_n_168 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_168.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                        property_source_n_168.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                    }

                    n_168.Setters.Add(property_source_n_168);
                    var n_169 = property_source_n_165;
                    var property_source_n_169 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_169.Property = global::Avalonia.Controls.TreeView.AutoScrollToSelectedItemProperty;
                        // Same scroll-into-view behaviour for TreeView.default when its selected
                        // item changes.
                        property_source_n_169.Value = true;
                    }

                    n_169.Setters.Add(property_source_n_169);
                }
            }

            n_2.Add(property_source_n_165);

            var n_170 = parent_2;
            var property_source_n_170 = new global::Avalonia.Styling.Style();
            {
                // No class is given, so this applies to every TabStrip under this Styles
                // collection, not only those marked default. The items panel is created per strip
                // from the template below.
                property_source_n_170.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStrip));
                {
                    var n_171 = property_source_n_170;
                    var property_source_n_171 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_171.Property = global::Avalonia.Controls.ItemsControl.ItemsPanelProperty;
                        // Deferred like the splitter templates: each TabStrip gets its own panel
                        // instance when its template is applied.
                        property_source_n_171.Value = new global::Avalonia.Markup.Xaml.Templates.ItemsPanelTemplate(){Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<IServiceProvider, object>(XamlClosure_4.Build), sp)};
                    }

                    n_171.Setters.Add(property_source_n_171);
                }
            }

            n_2.Add(property_source_n_170);

            var n_172 = parent_2;
            var property_source_n_172 = new global::Avalonia.Styling.Style();
            p = property_source_n_172;
            sp.PushParent(p);
            // Unclassed: every TabStripItem gets the theme background, FontSizeNormal text, a
            // low-contrast foreground, left-aligned content and 2 px padding. The state styles
            // that follow change only the background.
            property_source_n_172.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStripItem));
            {
                var n_173 = property_source_n_172;
                var property_source_n_173 = new global::Avalonia.Styling.Setter();
                var parent_173 = property_source_n_173;
                // Pushed for the three DynamicResource setters below. Each of them also pushes its
                // own Setter and sets and clears ProvideTargetProperty around its ProvideValue
                // call.
                sp.PushParent(parent_173);
                {
                    parent_173.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    // Resolved per item at run time, so replacing ThemeBackgroundBrush recolours
                    // the tabs without rebuilding these styles.
                    parent_173.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeBackgroundBrush").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_173.Setters.Add(property_source_n_173);
                var n_174 = property_source_n_172;
                var property_source_n_174 = new global::Avalonia.Styling.Setter();
                var parent_174 = property_source_n_174;
                sp.PushParent(parent_174);
                {
                    parent_174.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    // FontSizeNormal again, so tab strip headers resize together with the default
                    // buttons and inputs when that resource is replaced.
                    parent_174.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FontSizeNormal").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_174.Setters.Add(property_source_n_174);
                var n_175 = property_source_n_172;
                var property_source_n_175 = new global::Avalonia.Styling.Setter();
                var parent_175 = property_source_n_175;
                sp.PushParent(parent_175);
                {
                    parent_175.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_175.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeForegroundLowBrush").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_175.Setters.Add(property_source_n_175);
                var n_176 = property_source_n_172;
                var property_source_n_176 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_176.Property = global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty;
                    // Left-aligned header content. In a strip item wider than its text, the label
                    // starts at the 2 px padding edge, and the spare width lies to its right.
                    property_source_n_176.Value = global::Avalonia.Layout.HorizontalAlignment.Left;
                }

                n_176.Setters.Add(property_source_n_176);
                var n_177 = property_source_n_172;
                var property_source_n_177 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_177.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    // 2 px per side. A header label 50 px wide makes a 54 px item, which sits edge
                    // to edge with its neighbours since the margin below is zero.
                    property_source_n_177.Value = new global::Avalonia.Thickness(left: 2d, top: 2d, right: 2d, bottom: 2d);
                }

                n_177.Setters.Add(property_source_n_177);
                var n_178 = property_source_n_172;
                var property_source_n_178 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_178.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    property_source_n_178.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                }

                n_178.Setters.Add(property_source_n_178);
            }

            sp.PopParent();
            n_2.Add(property_source_n_172);

            var n_179 = parent_2;
            var property_source_n_179 = new global::Avalonia.Styling.Style();
            p = property_source_n_179;
            sp.PushParent(p);
            // A single pseudo-class, so this matches whether or not the item is selected. It is
            // the first of the state styles, so every later state style that also matches wins
            // over it.
            property_source_n_179.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStripItem)), ":pointerover");
            {
                var n_180 = property_source_n_179;
                var property_source_n_180 = new global::Avalonia.Styling.Setter();
                var parent_180 = property_source_n_180;
                sp.PushParent(parent_180);
                {
                    parent_180.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    // Hover colour for unselected items. The later :selected styles override it
                    // whenever the item is also selected.
                    parent_180.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeAccentBrush3").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_180.Setters.Add(property_source_n_180);
            }

            sp.PopParent();
            n_2.Add(property_source_n_179);

            var n_181 = parent_2;
            var property_source_n_181 = new global::Avalonia.Styling.Style();
            p = property_source_n_181;
            sp.PushParent(p);
            // Added after the :pointerover style, so a selected item that is also hovered shows
            // ThemeAccentBrush2, not the hover colour ThemeAccentBrush3.
            property_source_n_181.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStripItem)), ":selected");
            {
                var n_182 = property_source_n_181;
                var property_source_n_182 = new global::Avalonia.Styling.Setter();
                var parent_182 = property_source_n_182;
                sp.PushParent(parent_182);
                {
                    parent_182.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_182.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeAccentBrush2").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_182.Setters.Add(property_source_n_182);
            }

            sp.PopParent();
            n_2.Add(property_source_n_181);

            var n_183 = parent_2;
            var property_source_n_183 = new global::Avalonia.Styling.Style();
            p = property_source_n_183;
            sp.PushParent(p);
            // This style and the two after it repeat ThemeAccentBrush2 for selected items that are
            // also focused, hovered, or both. They keep the selected colour fixed in those
            // combined states. That includes overriding any rule for the same states from the
            // included themes, which were added earlier.
            property_source_n_183.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStripItem)), ":selected"), ":focus");
            {
                var n_184 = property_source_n_183;
                var property_source_n_184 = new global::Avalonia.Styling.Setter();
                var parent_184 = property_source_n_184;
                sp.PushParent(parent_184);
                {
                    parent_184.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_184.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeAccentBrush2").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_184.Setters.Add(property_source_n_184);
            }

            sp.PopParent();
            n_2.Add(property_source_n_183);

            var n_185 = parent_2;
            var property_source_n_185 = new global::Avalonia.Styling.Style();
            p = property_source_n_185;
            sp.PushParent(p);
            // Trace for an item that is both selected and hovered. :pointerover gives
            // ThemeAccentBrush3, :selected then gives ThemeAccentBrush2, and this style gives
            // ThemeAccentBrush2 again. The last matching style in collection order decides, so the
            // item shows ThemeAccentBrush2.
            property_source_n_185.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStripItem)), ":selected"), ":pointerover");
            {
                var n_186 = property_source_n_185;
                var property_source_n_186 = new global::Avalonia.Styling.Setter();
                var parent_186 = property_source_n_186;
                sp.PushParent(parent_186);
                {
                    parent_186.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_186.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeAccentBrush2").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_186.Setters.Add(property_source_n_186);
            }

            sp.PopParent();
            n_2.Add(property_source_n_185);

            var n_187 = parent_2;
            var property_source_n_187 = new global::Avalonia.Styling.Style();
            p = property_source_n_187;
            sp.PushParent(p);
            // This selector chains three pseudo-classes, all of which must hold at once. It is the
            // last TabStripItem state style, so nothing later in this collection can change its
            // background.
            property_source_n_187.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStripItem)), ":selected"), ":focus"), ":pointerover");
            {
                var n_188 = property_source_n_187;
                var property_source_n_188 = new global::Avalonia.Styling.Setter();
                var parent_188 = property_source_n_188;
                sp.PushParent(parent_188);
                {
                    parent_188.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_188.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeAccentBrush2").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_188.Setters.Add(property_source_n_188);
            }

            sp.PopParent();
            n_2.Add(property_source_n_187);

            var n_189 = parent_2;
            var property_source_n_189 = new global::Avalonia.Styling.Style();
            p = property_source_n_189;
            sp.PushParent(p);
            // Button.tab has zero border, padding and margin, so the button takes no more space
            // than its content inside the tab header.
            property_source_n_189.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "tab");
            {
                var n_190 = property_source_n_189;
                var property_source_n_190 = new global::Avalonia.Styling.Setter();
                var parent_190 = property_source_n_190;
                sp.PushParent(parent_190);
                {
                    parent_190.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    // Transparent at rest, so the tab header's own background shows behind the
                    // button until the hover rule below paints it.
                    parent_190.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "Transparent");
                }

                sp.PopParent();
                n_190.Setters.Add(property_source_n_190);
                var n_191 = property_source_n_189;
                var property_source_n_191 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_191.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                    // Zero border here, and zero padding and margin below, so a button around a
                    // 12×12 icon is itself 12×12.
                    property_source_n_191.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                }

                n_191.Setters.Add(property_source_n_191);
                var n_192 = property_source_n_189;
                var property_source_n_192 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_192.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    property_source_n_192.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                }

                n_192.Setters.Add(property_source_n_192);
                var n_193 = property_source_n_189;
                var property_source_n_193 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_193.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    property_source_n_193.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                }

                n_193.Setters.Add(property_source_n_193);
            }

            sp.PopParent();
            // Button.tab is appended after the TabStripItem state styles. It targets Button, so it
            // does not interact with them; the next rule colours its background on hover.
            n_2.Add(property_source_n_189);

            var n_194 = parent_2;
            var property_source_n_194 = new global::Avalonia.Styling.Style();
            p = property_source_n_194;
            sp.PushParent(p);
            // Button.tab uses the same ThemeAccentBrush3 on hover as an unselected hovered
            // TabStripItem, so a tab button blends with the tab header around it.
            property_source_n_194.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "tab"), ":pointerover");
            {
                var n_195 = property_source_n_194;
                var property_source_n_195 = new global::Avalonia.Styling.Setter();
                var parent_195 = property_source_n_195;
                sp.PushParent(parent_195);
                {
                    // This sets the button's own Background, not a presenter's, unlike the
                    // Button.default hover rule earlier.
                    parent_195.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_195.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeAccentBrush3").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_195.Setters.Add(property_source_n_195);
            }

            sp.PopParent();
            n_2.Add(property_source_n_194);

            var n_196 = parent_2;
            var property_source_n_196 = new global::Avalonia.Styling.Style();
            p = property_source_n_196;
            sp.PushParent(p);
            // The spaces in this selector are descendant steps: any Path at any depth under a
            // Button.tab, which is itself at any depth under a selected TabStripItem. A Fill
            // written on a Path in markup outranks this setter, so icons with an explicit Fill
            // keep it.
            property_source_n_196.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStripItem)), ":selected")), typeof(global::Avalonia.Controls.Button)), "tab")), typeof(global::Avalonia.Controls.Shapes.Path));
            {
                var n_197 = property_source_n_196;
                var property_source_n_197 = new global::Avalonia.Styling.Setter();
                var parent_197 = property_source_n_197;
                sp.PushParent(parent_197);
                {
                    // Fill, not Foreground: a Path draws its geometry with Fill, so this setter is
                    // what recolours the icon.
                    parent_197.Property = global::Avalonia.Controls.Shapes.Shape.FillProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_197.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeForegroundLowBrush").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_197.Setters.Add(property_source_n_197);
            }

            sp.PopParent();
            n_2.Add(property_source_n_196);

            var n_198 = parent_2;
            var property_source_n_198 = new global::Avalonia.Styling.Style();
            p = property_source_n_198;
            sp.PushParent(p);
            // Same descendant chain as the selected case, keyed on a hovered TabStripItem instead.
            // Both use ThemeForegroundLowBrush, so a tab icon keeps its colour when the item moves
            // from hovered to selected.
            property_source_n_198.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStripItem)), ":pointerover")), typeof(global::Avalonia.Controls.Button)), "tab")), typeof(global::Avalonia.Controls.Shapes.Path));
            {
                var n_199 = property_source_n_198;
                var property_source_n_199 = new global::Avalonia.Styling.Setter();
                var parent_199 = property_source_n_199;
                sp.PushParent(parent_199);
                {
                    parent_199.Property = global::Avalonia.Controls.Shapes.Shape.FillProperty;
                    sp.ProvideTargetProperty = XamlIlHelpers.SetterValueProperty();
                    parent_199.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeForegroundLowBrush").ProvideValue(sp);
                    sp.ProvideTargetProperty = null;
                }

                sp.PopParent();
                n_199.Setters.Add(property_source_n_199);
            }

            sp.PopParent();
            n_2.Add(property_source_n_198);

            var n_200 = parent_2;
            var property_source_n_200 = new global::Avalonia.Styling.Style();
            p = property_source_n_200;
            sp.PushParent(p);
            // Border.DefaultBorder: a white card with 5 px rounded corners, 5 px padding and a
            // faint inner shadow.
            property_source_n_200.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Border)), "DefaultBorder");
            {
                var n_201 = property_source_n_200;
                var property_source_n_201 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_201.Property = global::Avalonia.Controls.Border.BoxShadowProperty;
                    // Reads as: inner shadow, no x or y offset, blur 2, spread 2, colour
                    // #10000000. The alpha byte 0x10 is 16/255, about 6 %, which gives a faint
                    // inner edge. The string is parsed once, when this method runs, so a malformed
                    // value fails here rather than when a border is drawn.
                    property_source_n_201.Value = global::Avalonia.Media.BoxShadows.Parse("inset 0 0 2 2 #10000000");
                }

                n_201.Setters.Add(property_source_n_201);
                var n_202 = property_source_n_200;
                var property_source_n_202 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_202.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
                    // This style sets no border thickness. The brush therefore shows only where a
                    // thickness comes from markup or another style.
                    property_source_n_202.Value = global::SmartBook.Models.AppSettingsModel.DefaultButtonColor;
                }

                n_202.Setters.Add(property_source_n_202);
                var n_203 = property_source_n_200;
                var property_source_n_203 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_203.Property = global::Avalonia.Controls.Decorator.PaddingProperty;
                    // 5 px padding matches the 5 px corner radius and keeps content clear of the
                    // rounding. A 100×40 child gives a 110×50 card, since this style sets no
                    // border thickness.
                    property_source_n_203.Value = new global::Avalonia.Thickness(left: 5d, top: 5d, right: 5d, bottom: 5d);
                }

                n_203.Setters.Add(property_source_n_203);
                var n_204 = property_source_n_200;
                var property_source_n_204 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_204.Property = global::Avalonia.Controls.Border.CornerRadiusProperty;
                    property_source_n_204.Value = new global::Avalonia.CornerRadius(topLeft: 5d, topRight: 5d, bottomRight: 5d, bottomLeft: 5d);
                }

                n_204.Setters.Add(property_source_n_204);
                var n_205 = property_source_n_200;
                var property_source_n_205 = new global::Avalonia.Styling.Setter();
                var parent_205 = property_source_n_205;
                sp.PushParent(parent_205);
                {
                    parent_205.Property = global::Avalonia.Controls.Border.BackgroundProperty;
                    // White is fully opaque, so nothing behind the card shows through, unlike the
                    // transparent backgrounds of the buttons in this collection.
                    parent_205.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "White");
                }

                sp.PopParent();
                n_205.Setters.Add(property_source_n_205);
            }

            sp.PopParent();
            n_2.Add(property_source_n_200);

            var n_206 = parent_2;
            var property_source_n_206 = new global::Avalonia.Styling.Style();
            {
                // Grid.contentContainer stretches on both axes, so it fills whatever slot its
                // parent gives it.
                property_source_n_206.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Grid)), "contentContainer");
                {
                    var n_207 = property_source_n_206;
                    var property_source_n_207 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_207.Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty;
                        // Stretch on both axes, so a contentContainer grid in a 400×300 cell is
                        // itself 400×300.
                        property_source_n_207.Value = global::Avalonia.Layout.VerticalAlignment.Stretch;
                    }

                    n_207.Setters.Add(property_source_n_207);
                    var n_208 = property_source_n_206;
                    var property_source_n_208 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_208.Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty;
                        property_source_n_208.Value = global::Avalonia.Layout.HorizontalAlignment.Stretch;
                    }

                    n_208.Setters.Add(property_source_n_208);
                }
            }

            n_2.Add(property_source_n_206);

            var n_209 = parent_2;
            var property_source_n_209 = new global::Avalonia.Styling.Style();
            {
                // Centred on both axes, so the units list is sized to its items instead of filling
                // its slot. It has no border of its own.
                property_source_n_209.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units");
                {
                    var n_210 = property_source_n_209;
                    var property_source_n_210 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_210.Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty;
                        property_source_n_210.Value = global::Avalonia.Layout.VerticalAlignment.Center;
                    }

                    n_210.Setters.Add(property_source_n_210);
                    var n_211 = property_source_n_209;
                    var property_source_n_211 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_211.Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty;
                        property_source_n_211.Value = global::Avalonia.Layout.HorizontalAlignment.Center;
                    }

                    n_211.Setters.Add(property_source_n_211);
                    var n_212 = property_source_n_209;
                    var property_source_n_212 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_212.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                        property_source_n_212.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                    }

                    n_212.Setters.Add(property_source_n_212);
                }
            }

            n_2.Add(property_source_n_209);

            var n_213 = parent_2;
            var property_source_n_213 = new global::Avalonia.Styling.Style();
            p = property_source_n_213;
            sp.PushParent(p);
            // ListBox.units > ListBoxItem /template/ ContentPresenter frames the presenter inside
            // each item's template. The '>' requires each ListBoxItem to be a direct logical child
            // of the units list. With an 8 px margin on each presenter, two neighbouring frames
            // sit 16 px apart when the items add no margin of their own.
            property_source_n_213.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units")), typeof(global::Avalonia.Controls.ListBoxItem))), typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
            {
                var n_214 = property_source_n_213;
                var property_source_n_214 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_214.Property = global::Avalonia.Controls.Presenters.ContentPresenter.BorderThicknessProperty;
                    // The presenter draws the 1 px frame itself, inside its 8 px margin. A
                    // presenter 184 px wide keeps 182 px for the item content.
                    property_source_n_214.Value = new global::Avalonia.Thickness(left: 1d, top: 1d, right: 1d, bottom: 1d);
                }

                n_214.Setters.Add(property_source_n_214);
                var n_215 = property_source_n_213;
                var property_source_n_215 = new global::Avalonia.Styling.Setter();
                var parent_215 = property_source_n_215;
                sp.PushParent(parent_215);
                {
                    parent_215.Property = global::Avalonia.Controls.Presenters.ContentPresenter.BorderBrushProperty;
                    // #E2E5F3 is used four times for units lists: the item frame, the title
                    // divider, the scrollbar repeat buttons and the scrollbar grid. Each is parsed
                    // into a separate brush. A six-digit hex has no alpha byte, so the colour is
                    // fully opaque.
                    parent_215.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "#E2E5F3");
                }

                sp.PopParent();
                n_215.Setters.Add(property_source_n_215);
                var n_216 = property_source_n_213;
                var property_source_n_216 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_216.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    // The margin is on the presenter inside the item's template, so the frame sits
                    // 8 px in from the item's own edges. An item 200 px wide gives a presenter 184
                    // px wide.
                    property_source_n_216.Value = new global::Avalonia.Thickness(left: 8d, top: 8d, right: 8d, bottom: 8d);
                }

                n_216.Setters.Add(property_source_n_216);
            }

            sp.PopParent();
            n_2.Add(property_source_n_213);

            var n_217 = parent_2;
            var property_source_n_217 = new global::Avalonia.Styling.Style();
            p = property_source_n_217;
            sp.PushParent(p);
            // ListBox.units > ListBoxItem > Grid > Border.title. Every '>' demands a direct
            // logical parent. The item content must therefore be a Grid, and the Border with class
            // title must sit directly inside that Grid. One extra wrapper panel anywhere in the
            // chain stops the match and silently drops these setters.
            property_source_n_217.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units")), typeof(global::Avalonia.Controls.ListBoxItem))), typeof(global::Avalonia.Controls.Grid))), typeof(global::Avalonia.Controls.Border)), "title");
            {
                var n_218 = property_source_n_217;
                var property_source_n_218 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_218.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
                    // Negative margin: the title border lays out 2 px beyond its cell on every
                    // side. In a cell 100 px wide it becomes 104 px wide and starts at x = −2. Its
                    // 1 px top line therefore reaches past the cell edges rather than stopping
                    // short of them.
                    property_source_n_218.Value = new global::Avalonia.Thickness(left: -2d, top: -2d, right: -2d, bottom: -2d);
                }

                n_218.Setters.Add(property_source_n_218);
                var n_219 = property_source_n_217;
                var property_source_n_219 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_219.Property = global::Avalonia.Controls.Border.BorderThicknessProperty;
                    // Only the top edge has thickness, so the title border draws a single 1 px
                    // divider line and no box.
                    property_source_n_219.Value = new global::Avalonia.Thickness(left: 0d, top: 1d, right: 0d, bottom: 0d);
                }

                n_219.Setters.Add(property_source_n_219);
                var n_220 = property_source_n_217;
                var property_source_n_220 = new global::Avalonia.Styling.Setter();
                var parent_220 = property_source_n_220;
                sp.PushParent(parent_220);
                {
                    parent_220.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
                    // #E2E5F3 again, the item frame's colour, so the divider reads as part of the
                    // frame. The selected and hover rules later in the collection turn it white.
                    parent_220.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "#E2E5F3");
                }

                sp.PopParent();
                n_220.Setters.Add(property_source_n_220);
            }

            sp.PopParent();
            n_2.Add(property_source_n_217);

            var n_221 = parent_2;
            var property_source_n_221 = new global::Avalonia.Styling.Style();
            p = property_source_n_221;
            sp.PushParent(p);
            // Five direct-child steps lead from the list down to the TextBlock: ListBoxItem, Grid,
            // Border, Grid, TextBlock. The centring, SemiBold weight, #819FFF colour and wrapping
            // apply only to text nested exactly this way in a units list item.
            property_source_n_221.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units")), typeof(global::Avalonia.Controls.ListBoxItem))), typeof(global::Avalonia.Controls.Grid))), typeof(global::Avalonia.Controls.Border))), typeof(global::Avalonia.Controls.Grid))), typeof(global::Avalonia.Controls.TextBlock));
            {
                var n_222 = property_source_n_221;
                var property_source_n_222 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_222.Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty;
                    // Vertically centred in its cell: a 20 px label in a cell 50 px tall has 15 px
                    // above and 15 px below.
                    property_source_n_222.Value = global::Avalonia.Layout.VerticalAlignment.Center;
                }

                n_222.Setters.Add(property_source_n_222);
                var n_223 = property_source_n_221;
                var property_source_n_223 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_223.Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty;
                    // Centred horizontally as well, so a short label sits in the middle of its
                    // cell rather than at the left edge.
                    property_source_n_223.Value = global::Avalonia.Layout.HorizontalAlignment.Center;
                }

                n_223.Setters.Add(property_source_n_223);
                var n_224 = property_source_n_221;
                var property_source_n_224 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_224.Property = global::Avalonia.Controls.TextBlock.FontWeightProperty;
                    // SemiBold is weight 600, between Normal at 400 and Bold at 700.
                    property_source_n_224.Value = global::Avalonia.Media.FontWeight.SemiBold;
                }

                n_224.Setters.Add(property_source_n_224);
                var n_225 = property_source_n_221;
                var property_source_n_225 = new global::Avalonia.Styling.Setter();
                var parent_225 = property_source_n_225;
                sp.PushParent(parent_225);
                {
                    parent_225.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
                    // The resting text colour. A six-digit hex has no alpha byte, so it is fully
                    // opaque.
                    parent_225.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "#819FFF");
                }

                sp.PopParent();
                n_225.Setters.Add(property_source_n_225);
                var n_226 = property_source_n_221;
                var property_source_n_226 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_226.Property = global::Avalonia.Controls.TextBlock.TextWrappingProperty;
                    property_source_n_226.Value = global::Avalonia.Media.TextWrapping.Wrap;
                }

                n_226.Setters.Add(property_source_n_226);
            }

            sp.PopParent();
            n_2.Add(property_source_n_221);

            var n_227 = parent_2;
            var property_source_n_227 = new global::Avalonia.Styling.Style();
            {
                // Crosses three control templates: ListBox.units /template/
                // ScrollViewer#PART_ScrollViewer /template/ ScrollBar#verticalScrollBar /template/
                // Thumb#thumb. Each step must match both the type and the element name used inside
                // the template currently in force. If a theme names any of those parts
                // differently, the thumb keeps its theme look and no error is raised.
                property_source_n_227.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units")), typeof(global::Avalonia.Controls.ScrollViewer)), "PART_ScrollViewer")), typeof(global::Avalonia.Controls.Primitives.ScrollBar)), "verticalScrollBar")), typeof(global::Avalonia.Controls.Primitives.Thumb)), "thumb");
                {
                    var n_228 = property_source_n_227;
                    var property_source_n_228 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_228.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                        // Same two stops and offsets as the ToolBoxButton foreground, but built as
                        // a separate brush instance, so changing one gradient leaves the other as
                        // it is.
                        property_source_n_228.Value = new global::Avalonia.Media.LinearGradientBrush()
                        {
                            GradientStops =
                            {
                                new global::Avalonia.Media.GradientStop()
                                {
                                    Color = global::Avalonia.Media.Color.FromUInt32(0xff55a5ee),
                                    Offset = 0.25d,
                                },
                                new global::Avalonia.Media.GradientStop()
                                {
                                    Color = global::Avalonia.Media.Color.FromUInt32(0xff596acc),
                                    Offset = 1d,
                                },
                            },
                        };
                    }

                    n_228.Setters.Add(property_source_n_228);
                }
            }

            n_2.Add(property_source_n_227);

            var n_229 = parent_2;
            var property_source_n_229 = new global::Avalonia.Styling.Style();
            p = property_source_n_229;
            sp.PushParent(p);
            // Every RepeatButton in the units list's vertical scrollbar template gets the same
            // pale #E2E5F3 fill as the scrollbar grid below.
            property_source_n_229.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units")), typeof(global::Avalonia.Controls.ScrollViewer)), "PART_ScrollViewer")), typeof(global::Avalonia.Controls.Primitives.ScrollBar)), "verticalScrollBar")), typeof(global::Avalonia.Controls.RepeatButton));
            {
                var n_230 = property_source_n_229;
                var property_source_n_230 = new global::Avalonia.Styling.Setter();
                var parent_230 = property_source_n_230;
                sp.PushParent(parent_230);
                {
                    parent_230.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    parent_230.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "#E2E5F3");
                }

                sp.PopParent();
                n_230.Setters.Add(property_source_n_230);
            }

            sp.PopParent();
            n_2.Add(property_source_n_229);

            var n_231 = parent_2;
            var property_source_n_231 = new global::Avalonia.Styling.Style();
            p = property_source_n_231;
            sp.PushParent(p);
            // Any Grid within the units list's vertical scrollbar template gets the pale #E2E5F3;
            // it is reached through the same three template steps as the thumb rule. If that
            // template holds no Grid, nothing changes and no error is raised.
            property_source_n_231.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units")), typeof(global::Avalonia.Controls.ScrollViewer)), "PART_ScrollViewer")), typeof(global::Avalonia.Controls.Primitives.ScrollBar)), "verticalScrollBar")), typeof(global::Avalonia.Controls.Grid));
            {
                var n_232 = property_source_n_231;
                var property_source_n_232 = new global::Avalonia.Styling.Setter();
                var parent_232 = property_source_n_232;
                sp.PushParent(parent_232);
                {
                    // Grid is a Panel, so its background is set through Panel's property.
                    parent_232.Property = global::Avalonia.Controls.Panel.BackgroundProperty;
                    parent_232.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "#E2E5F3");
                }

                sp.PopParent();
                n_232.Setters.Add(property_source_n_232);
            }

            sp.PopParent();
            n_2.Add(property_source_n_231);

            var n_233 = parent_2;
            var property_source_n_233 = new global::Avalonia.Styling.Style();
            {
                // Matches a selected ListBoxItem that is a direct child of a units list. The rule
                // reaches the presenter in that item's template, the same part that carries the 1
                // px frame and 8 px margin.
                property_source_n_233.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units")), typeof(global::Avalonia.Controls.ListBoxItem)), ":selected")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
                {
                    var n_234 = property_source_n_233;
                    var property_source_n_234 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_234.Property = global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                        // A selected units item's presenter takes the same blue gradient as a
                        // hovered one in the next style. The two states look alike, and the white
                        // text styles further down keep the labels readable on it.
                        property_source_n_234.Value = new global::Avalonia.Media.LinearGradientBrush()
                        {
                            GradientStops =
                            {
                                new global::Avalonia.Media.GradientStop()
                                {
                                    Color = global::Avalonia.Media.Color.FromUInt32(0xff55a5ee),
                                    Offset = 0.25d,
                                },
                                new global::Avalonia.Media.GradientStop()
                                {
                                    Color = global::Avalonia.Media.Color.FromUInt32(0xff596acc),
                                    Offset = 1d,
                                },
                            },
                        };
                    }

                    n_234.Setters.Add(property_source_n_234);
                }
            }

            n_2.Add(property_source_n_233);

            var n_235 = parent_2;
            var property_source_n_235 = new global::Avalonia.Styling.Style();
            {
                // The :pointerover counterpart, added after the selected rule. Both give the same
                // gradient, so an item that is selected and hovered looks the same whichever of
                // the two wins.
                property_source_n_235.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units")), typeof(global::Avalonia.Controls.ListBoxItem)), ":pointerover")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
                {
                    var n_236 = property_source_n_235;
                    var property_source_n_236 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_236.Property = global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                        // A hovered units item gets the same gradient as a selected item, again as
                        // a separate brush instance.
                        property_source_n_236.Value = new global::Avalonia.Media.LinearGradientBrush()
                        {
                            GradientStops =
                            {
                                new global::Avalonia.Media.GradientStop()
                                {
                                    Color = global::Avalonia.Media.Color.FromUInt32(0xff55a5ee),
                                    Offset = 0.25d,
                                },
                                new global::Avalonia.Media.GradientStop()
                                {
                                    Color = global::Avalonia.Media.Color.FromUInt32(0xff596acc),
                                    Offset = 1d,
                                },
                            },
                        };
                    }

                    n_236.Setters.Add(property_source_n_236);
                }
            }

            n_2.Add(property_source_n_235);

            var n_237 = parent_2;
            var property_source_n_237 = new global::Avalonia.Styling.Style();
            p = property_source_n_237;
            sp.PushParent(p);
            // The same five-step chain as the resting text style, with :selected tested on the
            // ListBoxItem step. The text must still sit exactly at ListBoxItem > Grid > Border >
            // Grid > TextBlock.
            property_source_n_237.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units")), typeof(global::Avalonia.Controls.ListBoxItem)), ":selected")), typeof(global::Avalonia.Controls.Grid))), typeof(global::Avalonia.Controls.Border))), typeof(global::Avalonia.Controls.Grid))), typeof(global::Avalonia.Controls.TextBlock));
            {
                var n_238 = property_source_n_237;
                var property_source_n_238 = new global::Avalonia.Styling.Setter();
                var parent_238 = property_source_n_238;
                sp.PushParent(parent_238);
                {
                    parent_238.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
                    // White text for the selected item. This style is added after the plain units
                    // TextBlock style, so for the selected item only, it overrides the #819FFF set
                    // there.
                    parent_238.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "#FFFFFF");
                }

                sp.PopParent();
                n_238.Setters.Add(property_source_n_238);
            }

            sp.PopParent();
            n_2.Add(property_source_n_237);

            var n_239 = parent_2;
            var property_source_n_239 = new global::Avalonia.Styling.Style();
            p = property_source_n_239;
            sp.PushParent(p);
            // Hover variant of the chain above. Only the foreground changes; weight, alignment and
            // wrapping stay as the resting style set them.
            property_source_n_239.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units")), typeof(global::Avalonia.Controls.ListBoxItem)), ":pointerover")), typeof(global::Avalonia.Controls.Grid))), typeof(global::Avalonia.Controls.Border))), typeof(global::Avalonia.Controls.Grid))), typeof(global::Avalonia.Controls.TextBlock));
            {
                var n_240 = property_source_n_239;
                var property_source_n_240 = new global::Avalonia.Styling.Setter();
                var parent_240 = property_source_n_240;
                sp.PushParent(parent_240);
                {
                    parent_240.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
                    // White text for the hovered item, overriding #819FFF in the same way as the
                    // selected case.
                    parent_240.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "#FFFFFF");
                }

                sp.PopParent();
                n_240.Setters.Add(property_source_n_240);
            }

            sp.PopParent();
            n_2.Add(property_source_n_239);

            var n_241 = parent_2;
            var property_source_n_241 = new global::Avalonia.Styling.Style();
            p = property_source_n_241;
            sp.PushParent(p);
            // For the title border of a selected item, the divider turns white. Opacity applies to
            // the border and to everything inside it, so any content within the title border is
            // drawn at 85 % as well.
            property_source_n_241.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units")), typeof(global::Avalonia.Controls.ListBoxItem)), ":selected")), typeof(global::Avalonia.Controls.Grid))), typeof(global::Avalonia.Controls.Border)), "title");
            {
                var n_242 = property_source_n_241;
                var property_source_n_242 = new global::Avalonia.Styling.Setter();
                var parent_242 = property_source_n_242;
                sp.PushParent(parent_242);
                {
                    parent_242.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
                    // White divider for the selected item. It replaces the #E2E5F3 from the
                    // resting title style because this style comes later.
                    parent_242.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "#FFFFFF");
                }

                sp.PopParent();
                n_242.Setters.Add(property_source_n_242);
                var n_243 = property_source_n_241;
                var property_source_n_243 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_243.Property = global::Avalonia.Visual.OpacityProperty;
                    // 0.85 multiplies with any opacity above it in the tree. Under a parent drawn
                    // at 0.5, the title border is drawn at 0.425.
                    property_source_n_243.Value = .85d;
                }

                n_243.Setters.Add(property_source_n_243);
            }

            sp.PopParent();
            n_2.Add(property_source_n_241);

            var n_244 = parent_2;
            var property_source_n_244 = new global::Avalonia.Styling.Style();
            p = property_source_n_244;
            sp.PushParent(p);
            // Same white divider and 85 % opacity for a hovered item, matching the selected case,
            // since both states share one background gradient.
            property_source_n_244.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBox)), "units")), typeof(global::Avalonia.Controls.ListBoxItem)), ":pointerover")), typeof(global::Avalonia.Controls.Grid))), typeof(global::Avalonia.Controls.Border)), "title");
            {
                var n_245 = property_source_n_244;
                var property_source_n_245 = new global::Avalonia.Styling.Setter();
                var parent_245 = property_source_n_245;
                sp.PushParent(parent_245);
                {
                    parent_245.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
                    parent_245.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "#FFFFFF");
                }

                sp.PopParent();
                n_245.Setters.Add(property_source_n_245);
                var n_246 = property_source_n_244;
                var property_source_n_246 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_246.Property = global::Avalonia.Visual.OpacityProperty;
                    property_source_n_246.Value = .85d;
                }

                n_246.Setters.Add(property_source_n_246);
            }

            sp.PopParent();
            n_2.Add(property_source_n_244);

            var n_247 = parent_2;
            var property_source_n_247 = new global::Avalonia.Styling.Style();
            {
                // There is no owner type before the ScrollBar step. This matches the thumb of
                // every ScrollBar named verticalScrollBar inside any template under this Styles
                // collection, units lists included, and not only one list.
                property_source_n_247.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.ScrollBar)), "verticalScrollBar")), typeof(global::Avalonia.Controls.Primitives.Thumb)), "thumb");
                {
                    var n_248 = property_source_n_247;
                    var property_source_n_248 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_248.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                        property_source_n_248.Value = new global::Avalonia.Media.LinearGradientBrush()
                        {
                            GradientStops =
                            {
                                new global::Avalonia.Media.GradientStop()
                                {
                                    // Darker pair of stops than the units list thumb: flat
                                    // 0xff4f8fcc up to 0.25, then blending to 0xff004f9f at 1,
                                    // both fully opaque.
                                    Color = global::Avalonia.Media.Color.FromUInt32(0xff4f8fcc),
                                    Offset = 0.25d,
                                },
                                new global::Avalonia.Media.GradientStop()
                                {
                                    Color = global::Avalonia.Media.Color.FromUInt32(0xff004f9f),
                                    Offset = 1d,
                                },
                            },
                        };
                    }

                    n_248.Setters.Add(property_source_n_248);
                }
            }

            n_2.Add(property_source_n_247);

            var n_249 = parent_2;
            var property_source_n_249 = new global::Avalonia.Styling.Style();
            {
                // Border.HomePageBorder fills its background with the darker blue gradient. Its
                // corners and border come from markup or other styles.
                property_source_n_249.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Border)), "HomePageBorder");
                {
                    var n_250 = property_source_n_249;
                    var property_source_n_250 = new global::Avalonia.Styling.Setter();
                    {
                        property_source_n_250.Property = global::Avalonia.Controls.Border.BackgroundProperty;
                        // Same stops as the general scrollbar thumb and the HomePageButton
                        // foreground. Each is a new brush object, so editing one of the three
                        // leaves the other two unchanged.
                        property_source_n_250.Value = new global::Avalonia.Media.LinearGradientBrush()
                        {
                            GradientStops =
                            {
                                new global::Avalonia.Media.GradientStop()
                                {
                                    Color = global::Avalonia.Media.Color.FromUInt32(0xff4f8fcc),
                                    Offset = 0.25d,
                                },
                                new global::Avalonia.Media.GradientStop()
                                {
                                    Color = global::Avalonia.Media.Color.FromUInt32(0xff004f9f),
                                    Offset = 1d,
                                },
                            },
                        };
                    }

                    n_250.Setters.Add(property_source_n_250);
                }
            }

            n_2.Add(property_source_n_249);

            var n_251 = parent_2;
            var property_source_n_251 = new global::Avalonia.Styling.Style();
            p = property_source_n_251;
            sp.PushParent(p);
            // Button.HomePageButton: transparent, centred, with 5 px padding and gradient-coloured
            // text.
            property_source_n_251.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "HomePageButton");
            {
                var n_252 = property_source_n_251;
                var property_source_n_252 = new global::Avalonia.Styling.Setter();
                var parent_252 = property_source_n_252;
                sp.PushParent(parent_252);
                {
                    // Transparent, so the button adds no fill of its own, and what lies behind it
                    // shows around the gradient text.
                    parent_252.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    parent_252.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "Transparent");
                }

                sp.PopParent();
                n_252.Setters.Add(property_source_n_252);
                var n_253 = property_source_n_251;
                var property_source_n_253 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_253.Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty;
                    // Centred on both axes, so the button is sized to its content plus 10 px per
                    // axis from the padding and sits in the middle of its slot.
                    property_source_n_253.Value = global::Avalonia.Layout.HorizontalAlignment.Center;
                }

                n_253.Setters.Add(property_source_n_253);
                var n_254 = property_source_n_251;
                var property_source_n_254 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_254.Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty;
                    property_source_n_254.Value = global::Avalonia.Layout.VerticalAlignment.Center;
                }

                n_254.Setters.Add(property_source_n_254);
                var n_255 = property_source_n_251;
                var property_source_n_255 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_255.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    // 5 px per side, 10 px per axis: a 120×30 label makes a 130×40 button.
                    property_source_n_255.Value = new global::Avalonia.Thickness(left: 5d, top: 5d, right: 5d, bottom: 5d);
                }

                n_255.Setters.Add(property_source_n_255);
                var n_256 = property_source_n_251;
                var property_source_n_256 = new global::Avalonia.Styling.Setter();
                property_source_n_256.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                {
                    // Gradient used as the text colour. It is laid out over the content area, so
                    // longer text spans more of the blend than short text.
                    property_source_n_256.Value = new global::Avalonia.Media.LinearGradientBrush()
                    {
                        GradientStops =
                        {
                            new global::Avalonia.Media.GradientStop()
                            {
                                Color = global::Avalonia.Media.Color.FromUInt32(0xff4f8fcc),
                                Offset = 0.25d,
                            },
                            new global::Avalonia.Media.GradientStop()
                            {
                                Color = global::Avalonia.Media.Color.FromUInt32(0xff004f9f),
                                Offset = 1d,
                            },
                        },
                    };
                }

                n_256.Setters.Add(property_source_n_256);
            }

            sp.PopParent();
            n_2.Add(property_source_n_251);

            var n_257 = parent_2;
            var property_source_n_257 = new global::Avalonia.Styling.Style();
            p = property_source_n_257;
            sp.PushParent(p);
            // BorderThickness is 0 here, so the DefaultButtonColor border brush is not drawn
            // unless a thickness is set elsewhere. The 5 px corner radius still rounds the white
            // background.
            property_source_n_257.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Border)), "ToolBoxBorder");
            {
                var n_258 = property_source_n_257;
                var property_source_n_258 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_258.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
                    property_source_n_258.Value = global::SmartBook.Models.AppSettingsModel.DefaultButtonColor;
                }

                n_258.Setters.Add(property_source_n_258);
                var n_259 = property_source_n_257;
                var property_source_n_259 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_259.Property = global::Avalonia.Controls.Border.CornerRadiusProperty;
                    // 5 px corners, the same radius as the DefaultBorder card. With zero
                    // thickness, the rounding shows only on the white background's own edge.
                    property_source_n_259.Value = new global::Avalonia.CornerRadius(topLeft: 5d, topRight: 5d, bottomRight: 5d, bottomLeft: 5d);
                }

                n_259.Setters.Add(property_source_n_259);
                var n_260 = property_source_n_257;
                var property_source_n_260 = new global::Avalonia.Styling.Setter();
                {
                    property_source_n_260.Property = global::Avalonia.Controls.Border.BorderThicknessProperty;
                    property_source_n_260.Value = new global::Avalonia.Thickness(left: 0d, top: 0d, right: 0d, bottom: 0d);
                }

                n_260.Setters.Add(property_source_n_260);
                var n_261 = property_source_n_257;
                var property_source_n_261 = new global::Avalonia.Styling.Setter();
                var parent_261 = property_source_n_261;
                sp.PushParent(parent_261);
                {
                    parent_261.Property = global::Avalonia.Controls.Border.BackgroundProperty;
                    // White and fully opaque, the same card fill as DefaultBorder, but without its
                    // padding and inset shadow.
                    parent_261.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context: sp, culture: global::System.Globalization.CultureInfo.InvariantCulture, value: "White");
                }

                sp.PopParent();
                n_261.Setters.Add(property_source_n_261);
            }

            sp.PopParent();
            // ToolBoxBorder is the last style appended. On a Border that also carries
            // DefaultBorder, its brush, 5 px radius and white fill hold wherever the two set the
            // same property, and its zero thickness applies as well.
            n_2.Add(property_source_n_257);
            // Pops the root pushed at the start. After this the parent stack is empty again.
            sp.PopParent();
            // The 'as' cast gives null for any root that is not a StyledElement, and attaching the
            // name scope is then skipped.
            var p_2 = (object)obj as global::Avalonia.StyledElement;
            if (p_2 != null) global::Avalonia.Controls.NameScope.SetNameScope(p_2, sp.AvaloniaNameScope);
            // Complete is called whether or not the scope was attached. It marks the scope as
            // finished, so name lookups waiting on names not registered by now stop waiting.
            sp.AvaloniaNameScope.Complete();
        }
    }
}
