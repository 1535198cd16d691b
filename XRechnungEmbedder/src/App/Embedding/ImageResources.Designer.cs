namespace App.Embedding
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class ImageResources
	{

		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal ImageResources()
		{
		}

		/// <summary>
		///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager Resources
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("\u00A0.‑", typeof(ImageResources).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
		///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap01()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.sl(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap02()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.sm(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap03()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.sn(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap04()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.so(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap05()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.sp(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap06()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.sq(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap07()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.sr(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap08()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.ss(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap09()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.st(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap10()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.su(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap11()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.sv(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap12()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.sw(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap13()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.sx(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap14()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.sy(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap15()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.sz(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap16()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.ta(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap17()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.tb(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap18()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.tc(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap19()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.td(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap20()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.te(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap21()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.tf(), resourceCulture)));
		}

		/// <summary>
		///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static System.Drawing.Bitmap GetBitmap22()
		{
			return ((System.Drawing.Bitmap)(Resources.GetObject(a.LicenseText.tg(), resourceCulture)));
		}
	}
}
