namespace XRechnungEmbedder.Properties
{


	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.5.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{

		private static Settings defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool FullScreen
		{
			get
			{
				return ((bool)(((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.th()]));
			}
			set
			{
				((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.th()] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public int Width
		{
			get
			{
				return ((int)(((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.ti()]));
			}
			set
			{
				((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.ti()] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public int Height
		{
			get
			{
				return ((int)(((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tj()]));
			}
			set
			{
				((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tj()] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public int WidthFileName
		{
			get
			{
				return ((int)(((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tk()]));
			}
			set
			{
				((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tk()] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public int WidthPath
		{
			get
			{
				return ((int)(((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tl()]));
			}
			set
			{
				((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tl()] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public int Top
		{
			get
			{
				return ((int)(((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tm()]));
			}
			set
			{
				((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tm()] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("-1")]
		public int Left
		{
			get
			{
				return ((int)(((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tn()]));
			}
			set
			{
				((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tn()] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool AutoNew
		{
			get
			{
				return ((bool)(((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.to()]));
			}
			set
			{
				((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.to()] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string XrechnungInDirectory
		{
			get
			{
				return ((string)(((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tp()]));
			}
			set
			{
				((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tp()] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string XrechnungOutDirectory
		{
			get
			{
				return ((string)(((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tq()]));
			}
			set
			{
				((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tq()] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string PDFsDirectory
		{
			get
			{
				return ((string)(((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tr()]));
			}
			set
			{
				((global::System.Configuration.SettingsBase)(this))[global::a.LicenseText.tr()] = value;
			}
		}
	}
}
