/*
 * Builds a shared resource dictionary of styles for navigation pages, labels, entries, a
 * validating material entry, radio buttons, buttons and switches, plus light and dark status-bar
 * colors and content strings. Each setter gets a literal, a dynamic resource that keeps following
 * its key when theme dictionaries change, or a static resource looked up once while
 * InitializeComponent runs, so those static keys must already resolve at that moment. The radio
 * button look is a control template whose tree is built on demand by the nested helper's
 * LoadDataTemplate, once per templated control. The RadioButton and Switch styles are added
 * without keys, so they act as implicit styles for their target types.
 */
#pragma warning disable CS1591, CS0169, CS0649
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;

namespace OpticheckMobile.Themes {
	[XamlFilePath("Themes\\BaseStyles.xaml")]
	public partial class BaseStyles : ResourceDictionary {

		/// <summary>
		/// InitializeComponent fills the dictionary; no key exists until it returns, so merge or
		/// read this dictionary only after construction.
		/// </summary>
		public BaseStyles() {
			InitializeComponent();
		}

	/// <summary>
	/// Each style is given all its setters before it is added under its key. The
	/// "RadioButtonTemplate" entry is added before the implicit RadioButton style, whose
	/// Android-only value finds it by static lookup, so moving the template below that style would
	/// break the lookup.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
	private void InitializeComponent() {
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_0 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_0 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_1 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_1 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_0 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.NavigationPage));
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_2 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_2 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Setter __mark_setter_3 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_1 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Label));
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_3 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_4 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_4 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_5 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_2 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Label));
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_5 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_6 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_6 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_7 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_3 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Label));
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_7 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_8 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_8 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_9 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_4 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Label));
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_9 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_10 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_10 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_11 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_11 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_12 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_5 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Entry));
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_12 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_13 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_13 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_14 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_14 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_15 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_15 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_16 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_16 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_17 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_17 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_18 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Setter __mark_setter_19 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Setter __mark_setter_20 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_6 = new global::Microsoft.Maui.Controls.Style(typeof (global::HMI.Controls.Mobile.Controls.TextEditors.ValidatableMaterialEntry));
		global::Microsoft.Maui.Controls.Setter __mark_setter_21 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_18 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_22 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_19 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_23 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_7 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Label));
		global::Microsoft.Maui.Controls.Setter __mark_setter_24 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_20 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_25 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_21 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_26 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_8 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Label));
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_22 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_27 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_9 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Label));
		global::Microsoft.Maui.Controls.Setter __mark_setter_28 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Setter __mark_setter_29 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_23 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_30 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_10 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Label));
		global::Microsoft.Maui.Controls.Setter __mark_setter_31 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Setter __mark_setter_32 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_24 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_33 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_11 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Label));
		global::Microsoft.Maui.Controls.Setter __mark_setter_34 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Setter __mark_setter_35 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_25 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_36 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_12 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Label));
		global::Microsoft.Maui.Controls.Setter __mark_setter_37 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_26 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_38 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_13 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Label));
		global::Microsoft.Maui.Controls.Setter __mark_setter_39 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_27 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_40 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Setter __mark_setter_41 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_14 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Label));
		global::Microsoft.Maui.Controls.ControlTemplate __mark_template_0 = new global::Microsoft.Maui.Controls.ControlTemplate();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_28 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.On __mark_on_0 = new global::Microsoft.Maui.Controls.On();
		global::Microsoft.Maui.Controls.OnPlatform<global::Microsoft.Maui.Controls.ControlTemplate> __mark_platform_0 = new global::Microsoft.Maui.Controls.OnPlatform<global::Microsoft.Maui.Controls.ControlTemplate>();
		global::Microsoft.Maui.Controls.Setter __mark_setter_42 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_15 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.RadioButton));
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_29 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_43 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_30 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_44 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.VisualState __mark_state_0 = new global::Microsoft.Maui.Controls.VisualState();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_31 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_45 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.VisualState __mark_state_1 = new global::Microsoft.Maui.Controls.VisualState();
		global::Microsoft.Maui.Controls.VisualState __mark_state_2 = new global::Microsoft.Maui.Controls.VisualState();
		global::Microsoft.Maui.Controls.VisualStateGroup __mark_state_group_0 = new global::Microsoft.Maui.Controls.VisualStateGroup();
		global::Microsoft.Maui.Controls.VisualStateGroupList __mark_state_group_list_0 = new global::Microsoft.Maui.Controls.VisualStateGroupList();
		global::Microsoft.Maui.Controls.Setter __mark_setter_46 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_16 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Button));
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_32 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_47 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_33 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_48 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Setter __mark_setter_49 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_17 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.RadioButton));
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_34 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_50 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_35 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_51 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Setter __mark_setter_52 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_18 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.RadioButton));
		global::Microsoft.Maui.Controls.Setter __mark_setter_53 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_36 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_54 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __mark_resource_37 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_55 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Setter __mark_setter_56 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_19 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.RadioButton));
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __mark_resource_38 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
		global::Microsoft.Maui.Controls.Setter __mark_setter_57 = new global::Microsoft.Maui.Controls.Setter();
		global::Microsoft.Maui.Controls.Style __mark_style_20 = new global::Microsoft.Maui.Controls.Style(typeof (global::Microsoft.Maui.Controls.Switch));
		global::Microsoft.Maui.Graphics.Color
		__mark_color_0 = new global::Microsoft.Maui.Graphics.Color(1f, 1f, 1f, 1f),
		__mark_color_1 = new global::Microsoft.Maui.Graphics.Color(0f, 0f, 0f, 1f);
		string
		__mark_string_0 = "LightContent",
		__mark_string_1 = "DarkContent";
		global::OpticheckMobile.Themes.BaseStyles
		__mark_root_0 = this;
		global::Microsoft.Maui.Controls.Internals.NameScope
		__mark_scope_0 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_1 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_2 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_3 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_4 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_5 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_6 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_7 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_8 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_9 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_10 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_11 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_12 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_13 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_14 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_15 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_16 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_17 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_18 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_19 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_20 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_21 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_22 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_23 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_24 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_25 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_26 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_27 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_28 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_29 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_30 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_31 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_32 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_33 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_34 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_35 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_36 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_37 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_38 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_39 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_40 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_41 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_42 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_43 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_44 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_45 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_46 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_47 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_48 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_49 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_50 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_51 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_52 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_53 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_54 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_55 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_56 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_57 = new global::Microsoft.Maui.Controls.Internals.NameScope(),
		__mark_scope_58 = new global::Microsoft.Maui.Controls.Internals.NameScope();
		((global::Microsoft.Maui.Controls.Internals.INameScope)__mark_scope_47).RegisterName("CommonStates", __mark_state_group_0);
		((global::Microsoft.Maui.Controls.Internals.INameScope)__mark_scope_47).RegisterName("Normal", __mark_state_0);
		((global::Microsoft.Maui.Controls.Internals.INameScope)__mark_scope_47).RegisterName("Disabled", __mark_state_1);
		((global::Microsoft.Maui.Controls.Internals.INameScope)__mark_scope_47).RegisterName("PointerOver", __mark_state_2);
		__mark_setter_0.Property = global::Microsoft.Maui.Controls.NavigationPage.BarBackgroundColorProperty;
		__mark_resource_0.Key = "toolbarSeparatorColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark0 = __mark_resource_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark1 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark2 = mark1;
		global::System.Type
		mark3 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark4 = new object[0 + 3];
		mark4[0] = __mark_setter_0;
		mark4[1] = __mark_style_0;
		mark4[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark5 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark4, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_1, __mark_scope_1, __mark_scope_0, __mark_scope_0}, false);
		object mark6 = mark5;
		mark2.Add(mark3, mark5);
		mark1.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark6);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark7 = mark1;
		global::System.Type
		mark8 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark9 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark9.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark9.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark9.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark7.Add(mark8, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark9, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark1.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(10, 47)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark10 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark0).ProvideValue((global::System.IServiceProvider)mark1);
		__mark_setter_0.Value = mark10;
		__mark_style_0.Setters.Add(__mark_setter_0);
		__mark_setter_1.Property = global::Microsoft.Maui.Controls.NavigationPage.BarTextColorProperty;
		__mark_resource_1.Key = "textColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark11 = __mark_resource_1;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark12 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark13 = mark12;
		global::System.Type
		mark14 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark15 = new object[0 + 3];
		mark15[0] = __mark_setter_1;
		mark15[1] = __mark_style_0;
		mark15[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark16 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark15, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_2, __mark_scope_2, __mark_scope_0, __mark_scope_0}, false);
		object mark17 = mark16;
		mark13.Add(mark14, mark16);
		mark12.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark17);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark18 = mark12;
		global::System.Type
		mark19 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark20 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark20.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark20.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark20.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark18.Add(mark19, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark20, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark12.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(11, 41)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark21 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark11).ProvideValue((global::System.IServiceProvider)mark12);
		__mark_setter_1.Value = mark21;
		__mark_style_0.Setters.Add(__mark_setter_1);
		__mark_root_0.Add("navigationPageStyle", __mark_style_0);
		__mark_setter_2.Property = global::Microsoft.Maui.Controls.Label.TextColorProperty;
		__mark_resource_2.Key = "tertiaryColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark22 = __mark_resource_2;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark23 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark24 = mark23;
		global::System.Type
		mark25 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark26 = new object[0 + 3];
		mark26[0] = __mark_setter_2;
		mark26[1] = __mark_style_1;
		mark26[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark27 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark26, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_3, __mark_scope_3, __mark_scope_0, __mark_scope_0}, false);
		object mark28 = mark27;
		mark24.Add(mark25, mark27);
		mark23.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark28);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark29 = mark23;
		global::System.Type
		mark30 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark31 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark31.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark31.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark31.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark29.Add(mark30, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark31, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark23.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(15, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark32 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark22).ProvideValue((global::System.IServiceProvider)mark23);
		__mark_setter_2.Value = mark32;
		__mark_style_1.Setters.Add(__mark_setter_2);
		__mark_setter_3.Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty;
		__mark_setter_3.Value = "16";
		__mark_setter_3.Value = 16d;
		__mark_style_1.Setters.Add(__mark_setter_3);
		__mark_root_0.Add("grayLabelStyle", __mark_style_1);
		__mark_setter_4.Property = global::Microsoft.Maui.Controls.Label.TextColorProperty;
		__mark_resource_3.Key = "textColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark33 = __mark_resource_3;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark34 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark35 = mark34;
		global::System.Type
		mark36 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark37 = new object[0 + 3];
		mark37[0] = __mark_setter_4;
		mark37[1] = __mark_style_2;
		mark37[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark38 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark37, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_5, __mark_scope_5, __mark_scope_0, __mark_scope_0}, false);
		object mark39 = mark38;
		mark35.Add(mark36, mark38);
		mark34.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark39);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark40 = mark34;
		global::System.Type
		mark41 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark42 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark42.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark42.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark42.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark40.Add(mark41, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark42, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark34.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(20, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark43 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark33).ProvideValue((global::System.IServiceProvider)mark34);
		__mark_setter_4.Value = mark43;
		__mark_style_2.Setters.Add(__mark_setter_4);
		__mark_setter_5.Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty;
		__mark_resource_4.Key = "simpleTextSize";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark44 = __mark_resource_4;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark45 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark46 = mark45;
		global::System.Type
		mark47 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark48 = new object[0 + 3];
		mark48[0] = __mark_setter_5;
		mark48[1] = __mark_style_2;
		mark48[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark49 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark48, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_6, __mark_scope_6, __mark_scope_0, __mark_scope_0}, false);
		object mark50 = mark49;
		mark46.Add(mark47, mark49);
		mark45.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark50);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark51 = mark45;
		global::System.Type
		mark52 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark53 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark53.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark53.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark53.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark51.Add(mark52, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark53, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark45.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(21, 37)));
		object mark54 = mark44.ProvideValue((global::System.IServiceProvider)mark45);
		__mark_setter_5.Value = mark54;
		__mark_style_2.Setters.Add(__mark_setter_5);
		__mark_root_0.Add("labelStyle", __mark_style_2);
		__mark_setter_6.Property = global::Microsoft.Maui.Controls.Label.TextColorProperty;
		__mark_resource_5.Key = "textColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark55 = __mark_resource_5;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark56 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark57 = mark56;
		global::System.Type
		mark58 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark59 = new object[0 + 3];
		mark59[0] = __mark_setter_6;
		mark59[1] = __mark_style_3;
		mark59[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark60 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark59, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_7, __mark_scope_7, __mark_scope_0, __mark_scope_0}, false);
		object mark61 = mark60;
		mark57.Add(mark58, mark60);
		mark56.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark61);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark62 = mark56;
		global::System.Type
		mark63 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark64 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark64.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark64.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark64.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark62.Add(mark63, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark64, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark56.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(25, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark65 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark55).ProvideValue((global::System.IServiceProvider)mark56);
		__mark_setter_6.Value = mark65;
		__mark_style_3.Setters.Add(__mark_setter_6);
		__mark_setter_7.Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty;
		__mark_resource_6.Key = "mediumTextSize";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark66 = __mark_resource_6;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark67 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark68 = mark67;
		global::System.Type
		mark69 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark70 = new object[0 + 3];
		mark70[0] = __mark_setter_7;
		mark70[1] = __mark_style_3;
		mark70[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark71 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark70, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_8, __mark_scope_8, __mark_scope_0, __mark_scope_0}, false);
		object mark72 = mark71;
		mark68.Add(mark69, mark71);
		mark67.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark72);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark73 = mark67;
		global::System.Type
		mark74 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark75 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark75.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark75.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark75.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark73.Add(mark74, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark75, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark67.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(26, 37)));
		object mark76 = mark66.ProvideValue((global::System.IServiceProvider)mark67);
		__mark_setter_7.Value = mark76;
		__mark_style_3.Setters.Add(__mark_setter_7);
		__mark_root_0.Add("mediumLabelStyle", __mark_style_3);
		__mark_setter_8.Property = global::Microsoft.Maui.Controls.Label.TextColorProperty;
		__mark_resource_7.Key = "toolbarTextColor";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark77 = __mark_resource_7;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark78 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark79 = mark78;
		global::System.Type
		mark80 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark81 = new object[0 + 3];
		mark81[0] = __mark_setter_8;
		mark81[1] = __mark_style_4;
		mark81[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark82 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark81, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_9, __mark_scope_9, __mark_scope_0, __mark_scope_0}, false);
		object mark83 = mark82;
		mark79.Add(mark80, mark82);
		mark78.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark83);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark84 = mark78;
		global::System.Type
		mark85 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark86 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark86.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark86.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark86.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark84.Add(mark85, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark86, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark78.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(30, 38)));
		object mark87 = mark77.ProvideValue((global::System.IServiceProvider)mark78);
		__mark_setter_8.Value = mark87;
		__mark_style_4.Setters.Add(__mark_setter_8);
		__mark_setter_9.Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty;
		__mark_resource_8.Key = "simpleTextSize";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark88 = __mark_resource_8;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark89 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark90 = mark89;
		global::System.Type
		mark91 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark92 = new object[0 + 3];
		mark92[0] = __mark_setter_9;
		mark92[1] = __mark_style_4;
		mark92[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark93 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark92, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_10, __mark_scope_10, __mark_scope_0, __mark_scope_0}, false);
		object mark94 = mark93;
		mark90.Add(mark91, mark93);
		mark89.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark94);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark95 = mark89;
		global::System.Type
		mark96 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark97 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark97.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark97.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark97.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark95.Add(mark96, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark97, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark89.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(31, 37)));
		object mark98 = mark88.ProvideValue((global::System.IServiceProvider)mark89);
		__mark_setter_9.Value = mark98;
		__mark_style_4.Setters.Add(__mark_setter_9);
		__mark_root_0.Add("toolbarLabelStyle", __mark_style_4);
		__mark_setter_10.Property = global::Microsoft.Maui.Controls.Entry.TextColorProperty;
		__mark_resource_9.Key = "textColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark99 = __mark_resource_9;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark100 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark101 = mark100;
		global::System.Type
		mark102 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark103 = new object[0 + 3];
		mark103[0] = __mark_setter_10;
		mark103[1] = __mark_style_5;
		mark103[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark104 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark103, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_11, __mark_scope_11, __mark_scope_0, __mark_scope_0}, false);
		object mark105 = mark104;
		mark101.Add(mark102, mark104);
		mark100.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark105);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark106 = mark100;
		global::System.Type
		mark107 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark108 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark108.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark108.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark108.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark106.Add(mark107, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark108, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark100.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(35, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark109 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark99).ProvideValue((global::System.IServiceProvider)mark100);
		__mark_setter_10.Value = mark109;
		__mark_style_5.Setters.Add(__mark_setter_10);
		__mark_setter_11.Property = global::Microsoft.Maui.Controls.Entry.PlaceholderColorProperty;
		__mark_resource_10.Key = "placeHolderColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark110 = __mark_resource_10;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark111 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark112 = mark111;
		global::System.Type
		mark113 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark114 = new object[0 + 3];
		mark114[0] = __mark_setter_11;
		mark114[1] = __mark_style_5;
		mark114[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark115 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark114, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_12, __mark_scope_12, __mark_scope_0, __mark_scope_0}, false);
		object mark116 = mark115;
		mark112.Add(mark113, mark115);
		mark111.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark116);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark117 = mark111;
		global::System.Type
		mark118 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark119 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark119.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark119.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark119.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark117.Add(mark118, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark119, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark111.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(36, 45)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark120 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark110).ProvideValue((global::System.IServiceProvider)mark111);
		__mark_setter_11.Value = mark120;
		__mark_style_5.Setters.Add(__mark_setter_11);
		__mark_setter_12.Property = global::Microsoft.Maui.Controls.Entry.FontSizeProperty;
		__mark_resource_11.Key = "simpleTextSize";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark121 = __mark_resource_11;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark122 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark123 = mark122;
		global::System.Type
		mark124 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark125 = new object[0 + 3];
		mark125[0] = __mark_setter_12;
		mark125[1] = __mark_style_5;
		mark125[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark126 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark125, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_13, __mark_scope_13, __mark_scope_0, __mark_scope_0}, false);
		object mark127 = mark126;
		mark123.Add(mark124, mark126);
		mark122.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark127);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark128 = mark122;
		global::System.Type
		mark129 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark130 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark130.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark130.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark130.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark128.Add(mark129, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark130, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark122.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(37, 37)));
		object mark131 = mark121.ProvideValue((global::System.IServiceProvider)mark122);
		__mark_setter_12.Value = mark131;
		__mark_style_5.Setters.Add(__mark_setter_12);
		__mark_root_0.Add("entryStyle", __mark_style_5);
		__mark_setter_13.Property = global::HMI.Controls.Mobile.Controls.TextEditors.ValidatableMaterialEntry.TextColorProperty;
		__mark_resource_12.Key = "textColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark132 = __mark_resource_12;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark133 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark134 = mark133;
		global::System.Type
		mark135 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark136 = new object[0 + 3];
		mark136[0] = __mark_setter_13;
		mark136[1] = __mark_style_6;
		mark136[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark137 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark136, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_14, __mark_scope_14, __mark_scope_0, __mark_scope_0}, false);
		object mark138 = mark137;
		mark134.Add(mark135, mark137);
		mark133.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark138);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark139 = mark133;
		global::System.Type
		mark140 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark141 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark141.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark141.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark141.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark139.Add(mark140, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark141, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark133.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(41, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark142 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark132).ProvideValue((global::System.IServiceProvider)mark133);
		__mark_setter_13.Value = mark142;
		__mark_style_6.Setters.Add(__mark_setter_13);
		__mark_setter_14.Property = global::HMI.Controls.Mobile.Controls.TextEditors.ValidatableMaterialEntry.PlaceholderColorProperty;
		__mark_resource_13.Key = "placeHolderColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark143 = __mark_resource_13;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark144 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark145 = mark144;
		global::System.Type
		mark146 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark147 = new object[0 + 3];
		mark147[0] = __mark_setter_14;
		mark147[1] = __mark_style_6;
		mark147[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark148 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark147, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_15, __mark_scope_15, __mark_scope_0, __mark_scope_0}, false);
		object mark149 = mark148;
		mark145.Add(mark146, mark148);
		mark144.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark149);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark150 = mark144;
		global::System.Type
		mark151 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark152 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark152.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark152.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark152.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark150.Add(mark151, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark152, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark144.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(42, 45)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark153 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark143).ProvideValue((global::System.IServiceProvider)mark144);
		__mark_setter_14.Value = mark153;
		__mark_style_6.Setters.Add(__mark_setter_14);
		__mark_setter_15.Property = global::HMI.Controls.Mobile.Controls.TextEditors.ValidatableMaterialEntry.FontSizeProperty;
		__mark_resource_14.Key = "simpleTextSize";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark154 = __mark_resource_14;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark155 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark156 = mark155;
		global::System.Type
		mark157 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark158 = new object[0 + 3];
		mark158[0] = __mark_setter_15;
		mark158[1] = __mark_style_6;
		mark158[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark159 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark158, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_16, __mark_scope_16, __mark_scope_0, __mark_scope_0}, false);
		object mark160 = mark159;
		mark156.Add(mark157, mark159);
		mark155.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark160);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark161 = mark155;
		global::System.Type
		mark162 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark163 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark163.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark163.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark163.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark161.Add(mark162, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark163, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark155.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(43, 37)));
		object mark164 = mark154.ProvideValue((global::System.IServiceProvider)mark155);
		__mark_setter_15.Value = mark164;
		__mark_style_6.Setters.Add(__mark_setter_15);
		__mark_setter_16.Property = global::HMI.Controls.Mobile.Controls.TextEditors.ValidatableMaterialEntry.UnderlineColorProperty;
		__mark_resource_15.Key = "barColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark165 = __mark_resource_15;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark166 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark167 = mark166;
		global::System.Type
		mark168 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark169 = new object[0 + 3];
		mark169[0] = __mark_setter_16;
		mark169[1] = __mark_style_6;
		mark169[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark170 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark169, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_17, __mark_scope_17, __mark_scope_0, __mark_scope_0}, false);
		object mark171 = mark170;
		mark167.Add(mark168, mark170);
		mark166.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark171);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark172 = mark166;
		global::System.Type
		mark173 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark174 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark174.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark174.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark174.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark172.Add(mark173, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark174, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark166.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(44, 43)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark175 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark165).ProvideValue((global::System.IServiceProvider)mark166);
		__mark_setter_16.Value = mark175;
		__mark_style_6.Setters.Add(__mark_setter_16);
		__mark_setter_17.Property = global::HMI.Controls.Mobile.Controls.TextEditors.ValidatableMaterialEntry.InvalidTextColorProperty;
		__mark_resource_16.Key = "invalidTextColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark176 = __mark_resource_16;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark177 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark178 = mark177;
		global::System.Type
		mark179 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark180 = new object[0 + 3];
		mark180[0] = __mark_setter_17;
		mark180[1] = __mark_style_6;
		mark180[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark181 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark180, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_18, __mark_scope_18, __mark_scope_0, __mark_scope_0}, false);
		object mark182 = mark181;
		mark178.Add(mark179, mark181);
		mark177.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark182);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark183 = mark177;
		global::System.Type
		mark184 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark185 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark185.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark185.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark185.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark183.Add(mark184, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark185, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark177.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(45, 45)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark186 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark176).ProvideValue((global::System.IServiceProvider)mark177);
		__mark_setter_17.Value = mark186;
		__mark_style_6.Setters.Add(__mark_setter_17);
		__mark_setter_18.Property = global::HMI.Controls.Mobile.Controls.TextEditors.ValidatableMaterialEntry.InvalidUnderlineColorProperty;
		__mark_resource_17.Key = "invalidTextColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark187 = __mark_resource_17;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark188 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark189 = mark188;
		global::System.Type
		mark190 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark191 = new object[0 + 3];
		mark191[0] = __mark_setter_18;
		mark191[1] = __mark_style_6;
		mark191[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark192 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark191, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_19, __mark_scope_19, __mark_scope_0, __mark_scope_0}, false);
		object mark193 = mark192;
		mark189.Add(mark190, mark192);
		mark188.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark193);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark194 = mark188;
		global::System.Type
		mark195 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark196 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark196.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark196.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark196.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark194.Add(mark195, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark196, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark188.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(46, 50)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark197 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark187).ProvideValue((global::System.IServiceProvider)mark188);
		__mark_setter_18.Value = mark197;
		__mark_style_6.Setters.Add(__mark_setter_18);
		__mark_setter_19.Property = global::Microsoft.Maui.Controls.VisualElement.VisualProperty;
		__mark_setter_19.Value = "Material";
		__mark_setter_19.Value = new global::Microsoft.Maui.Controls.VisualTypeConverter().ConvertFromInvariantString("Material");
		__mark_style_6.Setters.Add(__mark_setter_19);
		__mark_setter_20.Property = global::HMI.Controls.Mobile.Controls.TextEditors.ValidatableMaterialEntry.BackgroundColorProperty;
		__mark_setter_20.Value = "Transparent";
		__mark_setter_20.Value = global::Microsoft.Maui.Graphics.Colors.Transparent;
		__mark_style_6.Setters.Add(__mark_setter_20);
		__mark_root_0.Add("validatableMaterialEntryStyle", __mark_style_6);
		__mark_setter_21.Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty;
		__mark_setter_21.Value = "Bold";
		__mark_setter_21.Value = global::Microsoft.Maui.Controls.FontAttributes.Bold;
		__mark_style_7.Setters.Add(__mark_setter_21);
		__mark_setter_22.Property = global::Microsoft.Maui.Controls.Label.TextColorProperty;
		__mark_resource_18.Key = "textColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark198 = __mark_resource_18;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark199 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark200 = mark199;
		global::System.Type
		mark201 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark202 = new object[0 + 3];
		mark202[0] = __mark_setter_22;
		mark202[1] = __mark_style_7;
		mark202[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark203 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark202, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_23, __mark_scope_23, __mark_scope_0, __mark_scope_0}, false);
		object mark204 = mark203;
		mark200.Add(mark201, mark203);
		mark199.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark204);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark205 = mark199;
		global::System.Type
		mark206 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark207 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark207.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark207.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark207.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark205.Add(mark206, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark207, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark199.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(53, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark208 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark198).ProvideValue((global::System.IServiceProvider)mark199);
		__mark_setter_22.Value = mark208;
		__mark_style_7.Setters.Add(__mark_setter_22);
		__mark_setter_23.Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty;
		__mark_resource_19.Key = "simpleTextSize";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark209 = __mark_resource_19;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark210 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark211 = mark210;
		global::System.Type
		mark212 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark213 = new object[0 + 3];
		mark213[0] = __mark_setter_23;
		mark213[1] = __mark_style_7;
		mark213[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark214 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark213, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_24, __mark_scope_24, __mark_scope_0, __mark_scope_0}, false);
		object mark215 = mark214;
		mark211.Add(mark212, mark214);
		mark210.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark215);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark216 = mark210;
		global::System.Type
		mark217 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark218 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark218.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark218.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark218.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark216.Add(mark217, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark218, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark210.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(54, 37)));
		object mark219 = mark209.ProvideValue((global::System.IServiceProvider)mark210);
		__mark_setter_23.Value = mark219;
		__mark_style_7.Setters.Add(__mark_setter_23);
		__mark_root_0.Add("boldLabelStyle", __mark_style_7);
		__mark_setter_24.Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty;
		__mark_setter_24.Value = "Bold";
		__mark_setter_24.Value = global::Microsoft.Maui.Controls.FontAttributes.Bold;
		__mark_style_8.Setters.Add(__mark_setter_24);
		__mark_setter_25.Property = global::Microsoft.Maui.Controls.Label.TextColorProperty;
		__mark_resource_20.Key = "textColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark220 = __mark_resource_20;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark221 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark222 = mark221;
		global::System.Type
		mark223 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark224 = new object[0 + 3];
		mark224[0] = __mark_setter_25;
		mark224[1] = __mark_style_8;
		mark224[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark225 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark224, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_26, __mark_scope_26, __mark_scope_0, __mark_scope_0}, false);
		object mark226 = mark225;
		mark222.Add(mark223, mark225);
		mark221.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark226);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark227 = mark221;
		global::System.Type
		mark228 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark229 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark229.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark229.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark229.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark227.Add(mark228, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark229, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark221.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(59, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark230 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark220).ProvideValue((global::System.IServiceProvider)mark221);
		__mark_setter_25.Value = mark230;
		__mark_style_8.Setters.Add(__mark_setter_25);
		__mark_setter_26.Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty;
		__mark_resource_21.Key = "mediumTextSize";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark231 = __mark_resource_21;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark232 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark233 = mark232;
		global::System.Type
		mark234 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark235 = new object[0 + 3];
		mark235[0] = __mark_setter_26;
		mark235[1] = __mark_style_8;
		mark235[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark236 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark235, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_27, __mark_scope_27, __mark_scope_0, __mark_scope_0}, false);
		object mark237 = mark236;
		mark233.Add(mark234, mark236);
		mark232.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark237);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark238 = mark232;
		global::System.Type
		mark239 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark240 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark240.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark240.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark240.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark238.Add(mark239, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark240, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark232.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(60, 37)));
		object mark241 = mark231.ProvideValue((global::System.IServiceProvider)mark232);
		__mark_setter_26.Value = mark241;
		__mark_style_8.Setters.Add(__mark_setter_26);
		__mark_root_0.Add("boldMediumLabelStyle", __mark_style_8);
		__mark_setter_27.Property = global::Microsoft.Maui.Controls.Label.TextColorProperty;
		__mark_resource_22.Key = "textColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark242 = __mark_resource_22;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark243 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark244 = mark243;
		global::System.Type
		mark245 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark246 = new object[0 + 3];
		mark246[0] = __mark_setter_27;
		mark246[1] = __mark_style_9;
		mark246[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark247 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark246, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_28, __mark_scope_28, __mark_scope_0, __mark_scope_0}, false);
		object mark248 = mark247;
		mark244.Add(mark245, mark247);
		mark243.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark248);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark249 = mark243;
		global::System.Type
		mark250 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark251 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark251.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark251.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark251.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark249.Add(mark250, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark251, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark243.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(64, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark252 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark242).ProvideValue((global::System.IServiceProvider)mark243);
		__mark_setter_27.Value = mark252;
		__mark_style_9.Setters.Add(__mark_setter_27);
		__mark_root_0.Add("lightLabelStyle", __mark_style_9);
		__mark_setter_28.Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty;
		__mark_setter_28.Value = "Bold";
		__mark_setter_28.Value = global::Microsoft.Maui.Controls.FontAttributes.Bold;
		__mark_style_10.Setters.Add(__mark_setter_28);
		__mark_setter_29.Property = global::Microsoft.Maui.Controls.Label.TextColorProperty;
		__mark_setter_29.Value = "#4D4D4D";
		__mark_setter_29.Value = new global::Microsoft.Maui.Graphics.Color(0.3019608f, 0.3019608f, 0.3019608f, 1f);
		__mark_style_10.Setters.Add(__mark_setter_29);
		__mark_setter_30.Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty;
		__mark_resource_23.Key = "mediumTextSize";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark253 = __mark_resource_23;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark254 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark255 = mark254;
		global::System.Type
		mark256 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark257 = new object[0 + 3];
		mark257[0] = __mark_setter_30;
		mark257[1] = __mark_style_10;
		mark257[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark258 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark257, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_31, __mark_scope_31, __mark_scope_0, __mark_scope_0}, false);
		object mark259 = mark258;
		mark255.Add(mark256, mark258);
		mark254.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark259);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark260 = mark254;
		global::System.Type
		mark261 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark262 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark262.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark262.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark262.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark260.Add(mark261, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark262, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark254.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(70, 37)));
		object mark263 = mark253.ProvideValue((global::System.IServiceProvider)mark254);
		__mark_setter_30.Value = mark263;
		__mark_style_10.Setters.Add(__mark_setter_30);
		__mark_root_0.Add("darkBoldMediumLabelStyle", __mark_style_10);
		__mark_setter_31.Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty;
		__mark_setter_31.Value = "16";
		__mark_setter_31.Value = 16d;
		__mark_style_11.Setters.Add(__mark_setter_31);
		__mark_setter_32.Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty;
		__mark_setter_32.Value = "Bold";
		__mark_setter_32.Value = global::Microsoft.Maui.Controls.FontAttributes.Bold;
		__mark_style_11.Setters.Add(__mark_setter_32);
		__mark_setter_33.Property = global::Microsoft.Maui.Controls.Label.TextColorProperty;
		__mark_resource_24.Key = "textColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark264 = __mark_resource_24;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark265 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark266 = mark265;
		global::System.Type
		mark267 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark268 = new object[0 + 3];
		mark268[0] = __mark_setter_33;
		mark268[1] = __mark_style_11;
		mark268[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark269 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark268, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_34, __mark_scope_34, __mark_scope_0, __mark_scope_0}, false);
		object mark270 = mark269;
		mark266.Add(mark267, mark269);
		mark265.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark270);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark271 = mark265;
		global::System.Type
		mark272 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark273 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark273.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark273.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark273.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark271.Add(mark272, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark273, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark265.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(80, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark274 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark264).ProvideValue((global::System.IServiceProvider)mark265);
		__mark_setter_33.Value = mark274;
		__mark_style_11.Setters.Add(__mark_setter_33);
		__mark_root_0.Add("noneditableLabel", __mark_style_11);
		__mark_setter_34.Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty;
		__mark_setter_34.Value = "16";
		__mark_setter_34.Value = 16d;
		__mark_style_12.Setters.Add(__mark_setter_34);
		__mark_setter_35.Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty;
		__mark_setter_35.Value = "Bold";
		__mark_setter_35.Value = global::Microsoft.Maui.Controls.FontAttributes.Bold;
		__mark_style_12.Setters.Add(__mark_setter_35);
		__mark_setter_36.Property = global::Microsoft.Maui.Controls.Label.TextColorProperty;
		__mark_resource_25.Key = "actionTextColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark275 = __mark_resource_25;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark276 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark277 = mark276;
		global::System.Type
		mark278 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark279 = new object[0 + 3];
		mark279[0] = __mark_setter_36;
		mark279[1] = __mark_style_12;
		mark279[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark280 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark279, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_37, __mark_scope_37, __mark_scope_0, __mark_scope_0}, false);
		object mark281 = mark280;
		mark277.Add(mark278, mark280);
		mark276.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark281);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark282 = mark276;
		global::System.Type
		mark283 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark284 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark284.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark284.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark284.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark282.Add(mark283, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark284, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark276.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(86, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark285 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark275).ProvideValue((global::System.IServiceProvider)mark276);
		__mark_setter_36.Value = mark285;
		__mark_style_12.Setters.Add(__mark_setter_36);
		__mark_root_0.Add("editableLabel", __mark_style_12);
		__mark_setter_37.Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty;
		__mark_setter_37.Value = "16";
		__mark_setter_37.Value = 16d;
		__mark_style_13.Setters.Add(__mark_setter_37);
		__mark_setter_38.Property = global::Microsoft.Maui.Controls.Label.TextColorProperty;
		__mark_resource_26.Key = "alertTextColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark286 = __mark_resource_26;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark287 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark288 = mark287;
		global::System.Type
		mark289 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark290 = new object[0 + 3];
		mark290[0] = __mark_setter_38;
		mark290[1] = __mark_style_13;
		mark290[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark291 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark290, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_39, __mark_scope_39, __mark_scope_0, __mark_scope_0}, false);
		object mark292 = mark291;
		mark288.Add(mark289, mark291);
		mark287.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark292);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark293 = mark287;
		global::System.Type
		mark294 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark295 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark295.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark295.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark295.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark293.Add(mark294, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark295, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark287.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(91, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark296 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark286).ProvideValue((global::System.IServiceProvider)mark287);
		__mark_setter_38.Value = mark296;
		__mark_style_13.Setters.Add(__mark_setter_38);
		__mark_root_0.Add("alertText", __mark_style_13);
		__mark_setter_39.Property = global::Microsoft.Maui.Controls.Label.FontSizeProperty;
		__mark_setter_39.Value = "16";
		__mark_setter_39.Value = 16d;
		__mark_style_14.Setters.Add(__mark_setter_39);
		__mark_setter_40.Property = global::Microsoft.Maui.Controls.Label.TextColorProperty;
		__mark_resource_27.Key = "alertTextColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark297 = __mark_resource_27;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark298 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark299 = mark298;
		global::System.Type
		mark300 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark301 = new object[0 + 3];
		mark301[0] = __mark_setter_40;
		mark301[1] = __mark_style_14;
		mark301[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark302 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark301, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_41, __mark_scope_41, __mark_scope_0, __mark_scope_0}, false);
		object mark303 = mark302;
		mark299.Add(mark300, mark302);
		mark298.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark303);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark304 = mark298;
		global::System.Type
		mark305 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark306 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark306.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark306.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark306.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark304.Add(mark305, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark306, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark298.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(96, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark307 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark297).ProvideValue((global::System.IServiceProvider)mark298);
		__mark_setter_40.Value = mark307;
		__mark_style_14.Setters.Add(__mark_setter_40);
		__mark_setter_41.Property = global::Microsoft.Maui.Controls.Label.FontAttributesProperty;
		__mark_setter_41.Value = "Italic";
		__mark_setter_41.Value = global::Microsoft.Maui.Controls.FontAttributes.Italic;
		__mark_style_14.Setters.Add(__mark_setter_41);
		__mark_root_0.Add("italicAlertText", __mark_style_14);
		global::Microsoft.Maui.Controls.ControlTemplate
		mark308 = __mark_template_0;
		global::OpticheckMobile.Themes.BaseStyles.gj
		mark309 = new global::OpticheckMobile.Themes.BaseStyles.gj();
		mark309._scope0 = __mark_scope_0;
		mark309._scope1 = __mark_scope_0;
		mark309._scope2 = __mark_scope_0;
		mark309._scope3 = __mark_scope_0;
		mark309._scope4 = __mark_scope_1;
		mark309._scope5 = __mark_scope_1;
		mark309._scope6 = __mark_scope_1;
		mark309._scope7 = __mark_scope_1;
		mark309._scope8 = __mark_scope_2;
		mark309._scope9 = __mark_scope_2;
		mark309._scope10 = __mark_scope_2;
		mark309._scope11 = __mark_scope_2;
		mark309._scope12 = __mark_scope_0;
		mark309._scope13 = __mark_scope_0;
		mark309._scope14 = __mark_scope_0;
		mark309._scope15 = __mark_scope_3;
		mark309._scope16 = __mark_scope_3;
		mark309._scope17 = __mark_scope_3;
		mark309._scope18 = __mark_scope_3;
		mark309._scope19 = __mark_scope_4;
		mark309._scope20 = __mark_scope_4;
		mark309._scope21 = __mark_scope_4;
		mark309._scope22 = __mark_scope_0;
		mark309._scope23 = __mark_scope_0;
		mark309._scope24 = __mark_scope_0;
		mark309._scope25 = __mark_scope_5;
		mark309._scope26 = __mark_scope_5;
		mark309._scope27 = __mark_scope_5;
		mark309._scope28 = __mark_scope_5;
		mark309._scope29 = __mark_scope_6;
		mark309._scope30 = __mark_scope_6;
		mark309._scope31 = __mark_scope_6;
		mark309._scope32 = __mark_scope_6;
		mark309._scope33 = __mark_scope_0;
		mark309._scope34 = __mark_scope_0;
		mark309._scope35 = __mark_scope_0;
		mark309._scope36 = __mark_scope_7;
		mark309._scope37 = __mark_scope_7;
		mark309._scope38 = __mark_scope_7;
		mark309._scope39 = __mark_scope_7;
		mark309._scope40 = __mark_scope_8;
		mark309._scope41 = __mark_scope_8;
		mark309._scope42 = __mark_scope_8;
		mark309._scope43 = __mark_scope_8;
		mark309._scope44 = __mark_scope_0;
		mark309._scope45 = __mark_scope_0;
		mark309._scope46 = __mark_scope_0;
		mark309._scope47 = __mark_scope_9;
		mark309._scope48 = __mark_scope_9;
		mark309._scope49 = __mark_scope_9;
		mark309._scope50 = __mark_scope_9;
		mark309._scope51 = __mark_scope_10;
		mark309._scope52 = __mark_scope_10;
		mark309._scope53 = __mark_scope_10;
		mark309._scope54 = __mark_scope_10;
		mark309._scope55 = __mark_scope_0;
		mark309._scope56 = __mark_scope_0;
		mark309._scope57 = __mark_scope_0;
		mark309._scope58 = __mark_scope_11;
		mark309._scope59 = __mark_scope_11;
		mark309._scope60 = __mark_scope_11;
		mark309._scope61 = __mark_scope_11;
		mark309._scope62 = __mark_scope_12;
		mark309._scope63 = __mark_scope_12;
		mark309._scope64 = __mark_scope_12;
		mark309._scope65 = __mark_scope_12;
		mark309._scope66 = __mark_scope_13;
		mark309._scope67 = __mark_scope_13;
		mark309._scope68 = __mark_scope_13;
		mark309._scope69 = __mark_scope_13;
		mark309._scope70 = __mark_scope_0;
		mark309._scope71 = __mark_scope_0;
		mark309._scope72 = __mark_scope_0;
		mark309._scope73 = __mark_scope_14;
		mark309._scope74 = __mark_scope_14;
		mark309._scope75 = __mark_scope_14;
		mark309._scope76 = __mark_scope_14;
		mark309._scope77 = __mark_scope_15;
		mark309._scope78 = __mark_scope_15;
		mark309._scope79 = __mark_scope_15;
		mark309._scope80 = __mark_scope_15;
		mark309._scope81 = __mark_scope_16;
		mark309._scope82 = __mark_scope_16;
		mark309._scope83 = __mark_scope_16;
		mark309._scope84 = __mark_scope_16;
		mark309._scope85 = __mark_scope_17;
		mark309._scope86 = __mark_scope_17;
		mark309._scope87 = __mark_scope_17;
		mark309._scope88 = __mark_scope_17;
		mark309._scope89 = __mark_scope_18;
		mark309._scope90 = __mark_scope_18;
		mark309._scope91 = __mark_scope_18;
		mark309._scope92 = __mark_scope_18;
		mark309._scope93 = __mark_scope_19;
		mark309._scope94 = __mark_scope_19;
		mark309._scope95 = __mark_scope_19;
		mark309._scope96 = __mark_scope_19;
		mark309._scope97 = __mark_scope_20;
		mark309._scope98 = __mark_scope_20;
		mark309._scope99 = __mark_scope_20;
		mark309._scope100 = __mark_scope_21;
		mark309._scope101 = __mark_scope_21;
		mark309._scope102 = __mark_scope_21;
		mark309._scope103 = __mark_scope_0;
		mark309._scope104 = __mark_scope_0;
		mark309._scope105 = __mark_scope_0;
		mark309._scope106 = __mark_scope_22;
		mark309._scope107 = __mark_scope_22;
		mark309._scope108 = __mark_scope_22;
		mark309._scope109 = __mark_scope_23;
		mark309._scope110 = __mark_scope_23;
		mark309._scope111 = __mark_scope_23;
		mark309._scope112 = __mark_scope_23;
		mark309._scope113 = __mark_scope_24;
		mark309._scope114 = __mark_scope_24;
		mark309._scope115 = __mark_scope_24;
		mark309._scope116 = __mark_scope_24;
		mark309._scope117 = __mark_scope_0;
		mark309._scope118 = __mark_scope_0;
		mark309._scope119 = __mark_scope_0;
		mark309._scope120 = __mark_scope_25;
		mark309._scope121 = __mark_scope_25;
		mark309._scope122 = __mark_scope_25;
		mark309._scope123 = __mark_scope_26;
		mark309._scope124 = __mark_scope_26;
		mark309._scope125 = __mark_scope_26;
		mark309._scope126 = __mark_scope_26;
		mark309._scope127 = __mark_scope_27;
		mark309._scope128 = __mark_scope_27;
		mark309._scope129 = __mark_scope_27;
		mark309._scope130 = __mark_scope_27;
		mark309._scope131 = __mark_scope_0;
		mark309._scope132 = __mark_scope_0;
		mark309._scope133 = __mark_scope_0;
		mark309._scope134 = __mark_scope_28;
		mark309._scope135 = __mark_scope_28;
		mark309._scope136 = __mark_scope_28;
		mark309._scope137 = __mark_scope_28;
		mark309._scope138 = __mark_scope_0;
		mark309._scope139 = __mark_scope_0;
		mark309._scope140 = __mark_scope_0;
		mark309._scope141 = __mark_scope_29;
		mark309._scope142 = __mark_scope_29;
		mark309._scope143 = __mark_scope_29;
		mark309._scope144 = __mark_scope_30;
		mark309._scope145 = __mark_scope_30;
		mark309._scope146 = __mark_scope_30;
		mark309._scope147 = __mark_scope_31;
		mark309._scope148 = __mark_scope_31;
		mark309._scope149 = __mark_scope_31;
		mark309._scope150 = __mark_scope_31;
		mark309._scope151 = __mark_scope_0;
		mark309._scope152 = __mark_scope_0;
		mark309._scope153 = __mark_scope_0;
		mark309._scope154 = __mark_scope_32;
		mark309._scope155 = __mark_scope_32;
		mark309._scope156 = __mark_scope_32;
		mark309._scope157 = __mark_scope_33;
		mark309._scope158 = __mark_scope_33;
		mark309._scope159 = __mark_scope_33;
		mark309._scope160 = __mark_scope_34;
		mark309._scope161 = __mark_scope_34;
		mark309._scope162 = __mark_scope_34;
		mark309._scope163 = __mark_scope_34;
		mark309._scope164 = __mark_scope_0;
		mark309._scope165 = __mark_scope_0;
		mark309._scope166 = __mark_scope_0;
		mark309._scope167 = __mark_scope_35;
		mark309._scope168 = __mark_scope_35;
		mark309._scope169 = __mark_scope_35;
		mark309._scope170 = __mark_scope_36;
		mark309._scope171 = __mark_scope_36;
		mark309._scope172 = __mark_scope_36;
		mark309._scope173 = __mark_scope_37;
		mark309._scope174 = __mark_scope_37;
		mark309._scope175 = __mark_scope_37;
		mark309._scope176 = __mark_scope_37;
		mark309._scope177 = __mark_scope_0;
		mark309._scope178 = __mark_scope_0;
		mark309._scope179 = __mark_scope_0;
		mark309._scope180 = __mark_scope_38;
		mark309._scope181 = __mark_scope_38;
		mark309._scope182 = __mark_scope_38;
		mark309._scope183 = __mark_scope_39;
		mark309._scope184 = __mark_scope_39;
		mark309._scope185 = __mark_scope_39;
		mark309._scope186 = __mark_scope_39;
		mark309._scope187 = __mark_scope_0;
		mark309._scope188 = __mark_scope_0;
		mark309._scope189 = __mark_scope_0;
		mark309._scope190 = __mark_scope_40;
		mark309._scope191 = __mark_scope_40;
		mark309._scope192 = __mark_scope_40;
		mark309._scope193 = __mark_scope_41;
		mark309._scope194 = __mark_scope_41;
		mark309._scope195 = __mark_scope_41;
		mark309._scope196 = __mark_scope_41;
		mark309._scope197 = __mark_scope_42;
		mark309._scope198 = __mark_scope_42;
		mark309._scope199 = __mark_scope_42;
		mark309._scope200 = __mark_scope_0;
		mark309._scope201 = __mark_scope_0;
		mark309._scope202 = __mark_scope_0;
		mark309._scope203 = __mark_scope_0;
		mark309._scope204 = __mark_scope_43;
		mark309._scope205 = __mark_scope_43;
		mark309._scope206 = __mark_scope_43;
		mark309._scope207 = __mark_scope_43;
		mark309._scope208 = __mark_scope_43;
		mark309._scope209 = __mark_scope_43;
		mark309._scope210 = __mark_scope_43;
		mark309._scope211 = __mark_scope_43;
		mark309._scope212 = __mark_scope_0;
		mark309._scope213 = __mark_scope_0;
		mark309._scope214 = __mark_scope_0;
		mark309._scope215 = __mark_scope_44;
		mark309._scope216 = __mark_scope_44;
		mark309._scope217 = __mark_scope_44;
		mark309._scope218 = __mark_scope_44;
		mark309._scope219 = __mark_scope_45;
		mark309._scope220 = __mark_scope_45;
		mark309._scope221 = __mark_scope_45;
		mark309._scope222 = __mark_scope_45;
		mark309._scope223 = __mark_scope_46;
		mark309._scope224 = __mark_scope_46;
		mark309._scope225 = __mark_scope_46;
		mark309._scope226 = __mark_scope_47;
		mark309._scope227 = __mark_scope_47;
		mark309._scope228 = __mark_scope_47;
		mark309._scope229 = __mark_scope_47;
		mark309._scope230 = __mark_scope_47;
		mark309._scope231 = __mark_scope_47;
		mark309._scope232 = __mark_scope_47;
		mark309._scope233 = __mark_scope_47;
		mark309._scope234 = __mark_scope_47;
		mark309._scope235 = __mark_scope_47;
		mark309._scope236 = __mark_scope_47;
		mark309._scope237 = __mark_scope_47;
		mark309._scope238 = __mark_scope_0;
		mark309._scope239 = __mark_scope_0;
		mark309._scope240 = __mark_scope_0;
		mark309._scope241 = __mark_scope_48;
		mark309._scope242 = __mark_scope_48;
		mark309._scope243 = __mark_scope_48;
		mark309._scope244 = __mark_scope_48;
		mark309._scope245 = __mark_scope_49;
		mark309._scope246 = __mark_scope_49;
		mark309._scope247 = __mark_scope_49;
		mark309._scope248 = __mark_scope_49;
		mark309._scope249 = __mark_scope_50;
		mark309._scope250 = __mark_scope_50;
		mark309._scope251 = __mark_scope_50;
		mark309._scope252 = __mark_scope_0;
		mark309._scope253 = __mark_scope_0;
		mark309._scope254 = __mark_scope_0;
		mark309._scope255 = __mark_scope_51;
		mark309._scope256 = __mark_scope_51;
		mark309._scope257 = __mark_scope_51;
		mark309._scope258 = __mark_scope_51;
		mark309._scope259 = __mark_scope_52;
		mark309._scope260 = __mark_scope_52;
		mark309._scope261 = __mark_scope_52;
		mark309._scope262 = __mark_scope_52;
		mark309._scope263 = __mark_scope_53;
		mark309._scope264 = __mark_scope_53;
		mark309._scope265 = __mark_scope_53;
		mark309._scope266 = __mark_scope_0;
		mark309._scope267 = __mark_scope_0;
		mark309._scope268 = __mark_scope_0;
		mark309._scope269 = __mark_scope_54;
		mark309._scope270 = __mark_scope_54;
		mark309._scope271 = __mark_scope_54;
		mark309._scope272 = __mark_scope_55;
		mark309._scope273 = __mark_scope_55;
		mark309._scope274 = __mark_scope_55;
		mark309._scope275 = __mark_scope_55;
		mark309._scope276 = __mark_scope_56;
		mark309._scope277 = __mark_scope_56;
		mark309._scope278 = __mark_scope_56;
		mark309._scope279 = __mark_scope_56;
		mark309._scope280 = __mark_scope_57;
		mark309._scope281 = __mark_scope_57;
		mark309._scope282 = __mark_scope_57;
		mark309._scope283 = __mark_scope_0;
		mark309._scope284 = __mark_scope_0;
		mark309._scope285 = __mark_scope_58;
		mark309._scope286 = __mark_scope_58;
		mark309._scope287 = __mark_scope_58;
		mark309._scope288 = __mark_scope_58;
		mark309._scope289 = __mark_scope_0;
		mark309._scope290 = __mark_scope_0;
		mark309._scope291 = __mark_scope_0;
		mark309._scope292 = __mark_scope_0;
		mark309._scope293 = __mark_scope_0;
		mark309._scope294 = __mark_scope_0;
		mark309._scope295 = __mark_scope_0;
		mark309._scope296 = __mark_scope_0;
		mark309._scope297 = __mark_scope_0;
		mark309._scope298 = __mark_scope_0;
		mark309._scope299 = __mark_scope_0;
		mark309._scope300 = __mark_scope_0;
		global::OpticheckMobile.Themes.BaseStyles.gj
		mark310 = mark309;
		object[] mark311 = new object[0 + 2];
		mark311[0] = __mark_template_0;
		mark311[1] = __mark_root_0;
		mark310.parentValues = mark311;
		mark309.root = __mark_root_0;
		mark308.LoadTemplate = mark309.LoadDataTemplate;
		__mark_root_0.Add("RadioButtonTemplate", __mark_template_0);
		__mark_setter_42.Property = global::Microsoft.Maui.Controls.TemplatedView.ControlTemplateProperty;
		global::Microsoft.Maui.Controls.On
		mark312 = __mark_on_0;
		mark312.Platform = new global::System.Collections.Generic.List<string>(1) { "Android" };
		__mark_resource_28.Key = "RadioButtonTemplate";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark313 = __mark_resource_28;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark314 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark315 = mark314;
		global::System.Type
		mark316 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark317 = new object[0 + 5];
		mark317[0] = __mark_on_0;
		mark317[1] = __mark_platform_0;
		mark317[2] = __mark_setter_42;
		mark317[3] = __mark_style_15;
		mark317[4] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark318 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark317, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.On), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_43, __mark_scope_43, __mark_scope_43, __mark_scope_43, __mark_scope_0, __mark_scope_0}, false);
		object mark319 = mark318;
		mark315.Add(mark316, mark318);
		mark314.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark319);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark320 = mark314;
		global::System.Type
		mark321 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark322 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark322.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark322.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark322.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark320.Add(mark321, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark322, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark314.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(155, 44)));
		object mark323 = mark313.ProvideValue((global::System.IServiceProvider)mark314);
		__mark_on_0.Value = mark323;
		__mark_platform_0.Platforms.Add(__mark_on_0);
		__mark_setter_42.Value = __mark_platform_0;
		__mark_style_15.Setters.Add(__mark_setter_42);
		__mark_root_0.Add(__mark_style_15);
		__mark_setter_43.Property = global::Microsoft.Maui.Controls.Button.TextColorProperty;
		__mark_resource_29.Key = "whiteTextColor";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark324 = __mark_resource_29;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark325 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark326 = mark325;
		global::System.Type
		mark327 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark328 = new object[0 + 3];
		mark328[0] = __mark_setter_43;
		mark328[1] = __mark_style_16;
		mark328[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark329 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark328, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_44, __mark_scope_44, __mark_scope_0, __mark_scope_0}, false);
		object mark330 = mark329;
		mark326.Add(mark327, mark329);
		mark325.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark330);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark331 = mark325;
		global::System.Type
		mark332 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark333 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark333.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark333.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark333.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark331.Add(mark332, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark333, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark325.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(162, 38)));
		object mark334 = mark324.ProvideValue((global::System.IServiceProvider)mark325);
		__mark_setter_43.Value = mark334;
		__mark_style_16.Setters.Add(__mark_setter_43);
		__mark_setter_44.Property = global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty;
		__mark_resource_30.Key = "primaryColor";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark335 = __mark_resource_30;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark336 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark337 = mark336;
		global::System.Type
		mark338 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark339 = new object[0 + 3];
		mark339[0] = __mark_setter_44;
		mark339[1] = __mark_style_16;
		mark339[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark340 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark339, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_45, __mark_scope_45, __mark_scope_0, __mark_scope_0}, false);
		object mark341 = mark340;
		mark337.Add(mark338, mark340);
		mark336.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark341);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark342 = mark336;
		global::System.Type
		mark343 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark344 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark344.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark344.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark344.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark342.Add(mark343, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark344, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark336.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(163, 44)));
		object mark345 = mark335.ProvideValue((global::System.IServiceProvider)mark336);
		__mark_setter_44.Value = mark345;
		__mark_style_16.Setters.Add(__mark_setter_44);
		__mark_setter_46.Property = global::Microsoft.Maui.Controls.VisualStateManager.VisualStateGroupsProperty;
		__mark_state_group_0.Name = "CommonStates";
		__mark_state_0.Name = "Normal";
		__mark_state_group_0.States.Add(__mark_state_0);
		__mark_state_1.Name = "Disabled";
		__mark_setter_45.Property = global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty;
		__mark_resource_31.Key = "tertiaryColor";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark346 = __mark_resource_31;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark347 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark348 = mark347;
		global::System.Type
		mark349 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark350 = new object[0 + 7];
		mark350[0] = __mark_setter_45;
		mark350[1] = __mark_state_1;
		mark350[2] = __mark_state_group_0;
		mark350[3] = __mark_state_group_list_0;
		mark350[4] = __mark_setter_46;
		mark350[5] = __mark_style_16;
		mark350[6] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark351 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark350, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_47, __mark_scope_47, __mark_scope_47, __mark_scope_47, __mark_scope_46, __mark_scope_46, __mark_scope_0, __mark_scope_0}, false);
		object mark352 = mark351;
		mark348.Add(mark349, mark351);
		mark347.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark352);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark353 = mark347;
		global::System.Type
		mark354 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark355 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark355.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark355.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark355.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark353.Add(mark354, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark355, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark347.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(170, 64)));
		object mark356 = mark346.ProvideValue((global::System.IServiceProvider)mark347);
		__mark_setter_45.Value = mark356;
		__mark_state_1.Setters.Add(__mark_setter_45);
		__mark_state_group_0.States.Add(__mark_state_1);
		__mark_state_2.Name = "PointerOver";
		__mark_state_group_0.States.Add(__mark_state_2);
		__mark_state_group_list_0.Add(__mark_state_group_0);
		__mark_setter_46.Value = __mark_state_group_list_0;
		__mark_style_16.Setters.Add(__mark_setter_46);
		__mark_root_0.Add("buttonStyle", __mark_style_16);
		__mark_setter_47.Property = global::Microsoft.Maui.Controls.RadioButton.TextColorProperty;
		__mark_resource_32.Key = "textColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark357 = __mark_resource_32;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark358 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark359 = mark358;
		global::System.Type
		mark360 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark361 = new object[0 + 3];
		mark361[0] = __mark_setter_47;
		mark361[1] = __mark_style_17;
		mark361[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark362 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark361, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_48, __mark_scope_48, __mark_scope_0, __mark_scope_0}, false);
		object mark363 = mark362;
		mark359.Add(mark360, mark362);
		mark358.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark363);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark364 = mark358;
		global::System.Type
		mark365 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark366 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark366.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark366.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark366.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark364.Add(mark365, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark366, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark358.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(180, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark367 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark357).ProvideValue((global::System.IServiceProvider)mark358);
		__mark_setter_47.Value = mark367;
		__mark_style_17.Setters.Add(__mark_setter_47);
		__mark_setter_48.Property = global::Microsoft.Maui.Controls.RadioButton.FontSizeProperty;
		__mark_resource_33.Key = "simpleTextSize";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark368 = __mark_resource_33;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark369 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark370 = mark369;
		global::System.Type
		mark371 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark372 = new object[0 + 3];
		mark372[0] = __mark_setter_48;
		mark372[1] = __mark_style_17;
		mark372[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark373 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark372, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_49, __mark_scope_49, __mark_scope_0, __mark_scope_0}, false);
		object mark374 = mark373;
		mark370.Add(mark371, mark373);
		mark369.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark374);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark375 = mark369;
		global::System.Type
		mark376 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark377 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark377.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark377.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark377.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark375.Add(mark376, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark377, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark369.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(181, 37)));
		object mark378 = mark368.ProvideValue((global::System.IServiceProvider)mark369);
		__mark_setter_48.Value = mark378;
		__mark_style_17.Setters.Add(__mark_setter_48);
		__mark_setter_49.Property = global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty;
		__mark_setter_49.Value = "Transparent";
		__mark_setter_49.Value = global::Microsoft.Maui.Graphics.Colors.Transparent;
		__mark_style_17.Setters.Add(__mark_setter_49);
		__mark_root_0.Add("radioButtonStyle", __mark_style_17);
		__mark_setter_50.Property = global::Microsoft.Maui.Controls.RadioButton.TextColorProperty;
		__mark_resource_34.Key = "textColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark379 = __mark_resource_34;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark380 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark381 = mark380;
		global::System.Type
		mark382 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark383 = new object[0 + 3];
		mark383[0] = __mark_setter_50;
		mark383[1] = __mark_style_18;
		mark383[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark384 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark383, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_51, __mark_scope_51, __mark_scope_0, __mark_scope_0}, false);
		object mark385 = mark384;
		mark381.Add(mark382, mark384);
		mark380.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark385);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark386 = mark380;
		global::System.Type
		mark387 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark388 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark388.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark388.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark388.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark386.Add(mark387, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark388, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark380.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(186, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark389 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark379).ProvideValue((global::System.IServiceProvider)mark380);
		__mark_setter_50.Value = mark389;
		__mark_style_18.Setters.Add(__mark_setter_50);
		__mark_setter_51.Property = global::Microsoft.Maui.Controls.RadioButton.FontSizeProperty;
		__mark_resource_35.Key = "mediumTextSize";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark390 = __mark_resource_35;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark391 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark392 = mark391;
		global::System.Type
		mark393 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark394 = new object[0 + 3];
		mark394[0] = __mark_setter_51;
		mark394[1] = __mark_style_18;
		mark394[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark395 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark394, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_52, __mark_scope_52, __mark_scope_0, __mark_scope_0}, false);
		object mark396 = mark395;
		mark392.Add(mark393, mark395);
		mark391.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark396);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark397 = mark391;
		global::System.Type
		mark398 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark399 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark399.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark399.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark399.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark397.Add(mark398, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark399, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark391.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(187, 37)));
		object mark400 = mark390.ProvideValue((global::System.IServiceProvider)mark391);
		__mark_setter_51.Value = mark400;
		__mark_style_18.Setters.Add(__mark_setter_51);
		__mark_setter_52.Property = global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty;
		__mark_setter_52.Value = "Transparent";
		__mark_setter_52.Value = global::Microsoft.Maui.Graphics.Colors.Transparent;
		__mark_style_18.Setters.Add(__mark_setter_52);
		__mark_root_0.Add("mediumRadioButtonStyle", __mark_style_18);
		__mark_setter_53.Property = global::Microsoft.Maui.Controls.RadioButton.FontAttributesProperty;
		__mark_setter_53.Value = "Bold";
		__mark_setter_53.Value = global::Microsoft.Maui.Controls.FontAttributes.Bold;
		__mark_style_19.Setters.Add(__mark_setter_53);
		__mark_setter_54.Property = global::Microsoft.Maui.Controls.RadioButton.TextColorProperty;
		__mark_resource_36.Key = "textColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark401 = __mark_resource_36;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark402 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark403 = mark402;
		global::System.Type
		mark404 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark405 = new object[0 + 3];
		mark405[0] = __mark_setter_54;
		mark405[1] = __mark_style_19;
		mark405[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark406 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark405, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_55, __mark_scope_55, __mark_scope_0, __mark_scope_0}, false);
		object mark407 = mark406;
		mark403.Add(mark404, mark406);
		mark402.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark407);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark408 = mark402;
		global::System.Type
		mark409 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark410 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark410.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark410.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark410.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark408.Add(mark409, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark410, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark402.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(193, 38)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark411 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark401).ProvideValue((global::System.IServiceProvider)mark402);
		__mark_setter_54.Value = mark411;
		__mark_style_19.Setters.Add(__mark_setter_54);
		__mark_setter_55.Property = global::Microsoft.Maui.Controls.RadioButton.FontSizeProperty;
		__mark_resource_37.Key = "mediumTextSize";
		global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension
		mark412 = __mark_resource_37;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark413 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark414 = mark413;
		global::System.Type
		mark415 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark416 = new object[0 + 3];
		mark416[0] = __mark_setter_55;
		mark416[1] = __mark_style_19;
		mark416[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark417 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark416, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_56, __mark_scope_56, __mark_scope_0, __mark_scope_0}, false);
		object mark418 = mark417;
		mark414.Add(mark415, mark417);
		mark413.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark418);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark419 = mark413;
		global::System.Type
		mark420 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark421 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark421.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark421.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark421.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark419.Add(mark420, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark421, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark413.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(194, 37)));
		object mark422 = mark412.ProvideValue((global::System.IServiceProvider)mark413);
		__mark_setter_55.Value = mark422;
		__mark_style_19.Setters.Add(__mark_setter_55);
		__mark_setter_56.Property = global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty;
		__mark_setter_56.Value = "Transparent";
		__mark_setter_56.Value = global::Microsoft.Maui.Graphics.Colors.Transparent;
		__mark_style_19.Setters.Add(__mark_setter_56);
		__mark_root_0.Add("boldMediumradioButtonStyle", __mark_style_19);
		__mark_setter_57.Property = global::Microsoft.Maui.Controls.Switch.ThumbColorProperty;
		__mark_resource_38.Key = "primaryColor";
		global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension
		mark423 = __mark_resource_38;
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark424 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark425 = mark424;
		global::System.Type
		mark426 = typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
		object[] mark427 = new object[0 + 3];
		mark427[0] = __mark_setter_57;
		mark427[1] = __mark_style_20;
		mark427[2] = __mark_root_0;
		global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider mark428 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(mark427, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof (global::Microsoft.Maui.Controls.Setter), "Value"), new global::Microsoft.Maui.Controls.Internals.NameScope[] {__mark_scope_58, __mark_scope_58, __mark_scope_0, __mark_scope_0}, false);
		object mark429 = mark428;
		mark425.Add(mark426, mark428);
		mark424.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), mark429);
		global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider
		mark430 = mark424;
		global::System.Type
		mark431 = typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
		global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver
		mark432 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
		mark432.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
		mark432.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		mark432.Add("textEditors", "clr-namespace:HMI.Controls.Mobile.Controls.TextEditors;assembly=HMI.Controls.Mobile");
		mark430.Add(mark431, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver((global::System.Xml.IXmlNamespaceResolver)mark432, typeof (global::OpticheckMobile.Themes.BaseStyles).Assembly));
		mark424.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider((global::System.Xml.IXmlLineInfo)new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(200, 39)));
		global::Microsoft.Maui.Controls.Internals.DynamicResource
		mark433 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>)mark423).ProvideValue((global::System.IServiceProvider)mark424);
		__mark_setter_57.Value = mark433;
		__mark_style_20.Setters.Add(__mark_setter_57);
		__mark_root_0.Add(__mark_style_20);
		__mark_root_0.Add("lightStatusBarColor", __mark_color_0);
		__mark_root_0.Add("darkStatusBarColor", __mark_color_1);
		__mark_root_0.Add("lightStatusBarContent", __mark_string_0);
		__mark_root_0.Add("darkStatusBarContent", __mark_string_1);
	}

    private sealed partial class gj
    {
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope0, _scope1, _scope2, _scope3, _scope4, _scope5, _scope6, _scope7, _scope8, _scope9, _scope10, _scope11, _scope12, _scope13, _scope14, _scope15, _scope16, _scope17, _scope18, _scope19, _scope20, _scope21, _scope22, _scope23, _scope24, _scope25, _scope26, _scope27, _scope28, _scope29, _scope30, _scope31, _scope32, _scope33, _scope34, _scope35, _scope36, _scope37, _scope38, _scope39, _scope40, _scope41, _scope42, _scope43, _scope44, _scope45, _scope46, _scope47, _scope48, _scope49, _scope50, _scope51, _scope52, _scope53, _scope54, _scope55, _scope56, _scope57, _scope58, _scope59, _scope60, _scope61, _scope62, _scope63, _scope64, _scope65, _scope66, _scope67, _scope68, _scope69, _scope70, _scope71, _scope72, _scope73, _scope74, _scope75, _scope76, _scope77, _scope78, _scope79, _scope80, _scope81, _scope82, _scope83, _scope84, _scope85, _scope86, _scope87, _scope88, _scope89, _scope90, _scope91, _scope92, _scope93, _scope94, _scope95, _scope96, _scope97, _scope98, _scope99, _scope100, _scope101, _scope102, _scope103, _scope104, _scope105, _scope106, _scope107, _scope108, _scope109, _scope110, _scope111, _scope112, _scope113, _scope114, _scope115, _scope116, _scope117, _scope118, _scope119, _scope120, _scope121, _scope122, _scope123, _scope124, _scope125, _scope126, _scope127, _scope128, _scope129, _scope130, _scope131, _scope132, _scope133, _scope134, _scope135, _scope136, _scope137, _scope138, _scope139, _scope140, _scope141, _scope142, _scope143, _scope144, _scope145, _scope146, _scope147, _scope148, _scope149, _scope150, _scope151, _scope152, _scope153, _scope154, _scope155, _scope156, _scope157, _scope158, _scope159, _scope160, _scope161, _scope162, _scope163, _scope164, _scope165, _scope166, _scope167, _scope168, _scope169, _scope170, _scope171, _scope172, _scope173, _scope174, _scope175, _scope176, _scope177, _scope178, _scope179, _scope180, _scope181, _scope182, _scope183, _scope184, _scope185, _scope186, _scope187, _scope188, _scope189, _scope190, _scope191, _scope192, _scope193, _scope194, _scope195, _scope196, _scope197, _scope198, _scope199, _scope200, _scope201, _scope202, _scope203, _scope204, _scope205, _scope206, _scope207, _scope208, _scope209, _scope210, _scope211, _scope212, _scope213, _scope214, _scope215, _scope216, _scope217, _scope218, _scope219, _scope220, _scope221, _scope222, _scope223, _scope224, _scope225, _scope226, _scope227, _scope228, _scope229, _scope230, _scope231, _scope232, _scope233, _scope234, _scope235, _scope236, _scope237, _scope238, _scope239, _scope240, _scope241, _scope242, _scope243, _scope244, _scope245, _scope246, _scope247, _scope248, _scope249, _scope250, _scope251, _scope252, _scope253, _scope254, _scope255, _scope256, _scope257, _scope258, _scope259, _scope260, _scope261, _scope262, _scope263, _scope264, _scope265, _scope266, _scope267, _scope268, _scope269, _scope270, _scope271, _scope272, _scope273, _scope274, _scope275, _scope276, _scope277, _scope278, _scope279, _scope280, _scope281, _scope282, _scope283, _scope284, _scope285, _scope286, _scope287, _scope288, _scope289, _scope290, _scope291, _scope292, _scope293, _scope294, _scope295, _scope296, _scope297, _scope298, _scope299, _scope300;
        /// <summary>
        /// Set to the template and this dictionary, in that order, just before LoadTemplate is
        /// assigned.
        /// </summary>
        internal object[] parentValues;
        internal object root;
        /// <summary>
        /// ControlTemplate calls this each time a control applies the template, so every
        /// RadioButton gets its own Border, stack, ellipses and ContentPresenter and shares no
        /// elements.
        /// </summary>
        internal object LoadDataTemplate()
        {
            // The 20x20 ring with a 2-unit stroke gets its stroke color only from the visual
            // states below.
            var outerEllipse = new Ellipse
            {
                StyleId = "outerEllipse",
                HeightRequest = 20.0,
                HorizontalOptions = LayoutOptions.Center,
                StrokeThickness = 2.0,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 20.0
            };

            // The 10x10 dot takes primaryColor from application resources at build time; when the
            // key is absent, Fill is null.
            var innerEllipse = new Ellipse
            {
                StyleId = "innerEllipse",
                Fill = (Brush)FindResource("primaryColor"),
                HeightRequest = 10.0,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 10.0
            };

            // The 22x22 grid leaves a 1-unit border around the 20-unit ring; the 4-unit right
            // margin separates the ring from the content.
            var ellipses = new Grid
            {
                Margin = new Thickness(0.0, 0.0, 4.0, 0.0),
                HeightRequest = 22.0,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 22.0,
                Children = { outerEllipse, innerEllipse }
            };

            // The ContentPresenter shows the RadioButton's own Content next to the ellipses.
            var content = new HorizontalStackLayout
            {
                Margin = new Thickness(4.0),
                Children = { ellipses, new ContentPresenter() }
            };

            var border = new Border
            {
                HorizontalOptions = LayoutOptions.Center,
                StrokeThickness = 0.0,
                VerticalOptions = LayoutOptions.Center,
                Content = content
            };

            var nameScope = new NameScope();
            // Attaching the scope to the template root is what lets the state setters' TargetName
            // values find the ellipses; those names must match the registered ones.
            NameScope.SetNameScope(border, nameScope);
            ((INameScope)nameScope).RegisterName("outerEllipse", outerEllipse);
            ((INameScope)nameScope).RegisterName("innerEllipse", innerEllipse);

            // Checked strokes the ring with primaryColor and makes the dot opaque.
            var checkedState = new VisualState
            {
                Name = "Checked",
                Setters =
                {
                    new Setter { TargetName = "outerEllipse", Property = Shape.StrokeProperty, Value = FindResource("primaryColor") },
                    new Setter { TargetName = "innerEllipse", Property = VisualElement.OpacityProperty, Value = 1.0 }
                }
            };

            // Unchecked uses tertiaryColor for the ring and opacity 0 for the dot, so the dot is
            // hidden but keeps its layout space and the control does not resize.
            var uncheckedState = new VisualState
            {
                Name = "Unchecked",
                Setters =
                {
                    new Setter { TargetName = "outerEllipse", Property = Shape.StrokeProperty, Value = FindResource("tertiaryColor") },
                    new Setter { TargetName = "innerEllipse", Property = VisualElement.OpacityProperty, Value = 0.0 }
                }
            };

            // RadioButton switches to the states named "Checked" and "Unchecked" in this group
            // when IsChecked changes, so renaming them stops the visual update.
            var checkedStates = new VisualStateGroup
            {
                Name = "CheckedStates",
                States = { checkedState, uncheckedState }
            };

            border.SetValue(VisualStateManager.VisualStateGroupsProperty, new VisualStateGroupList { checkedStates });
            return border;
        }

        /// <summary>
        /// Searches only Application.Current.Resources, once per tree build, so theme changes made
        /// later do not reach templates that already exist.
        /// </summary>
        private static object FindResource(string key)
        {
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value))
                return value;
            // Reached when there is no current application or the key is missing.
            return null;
        }
    }
	}
}
