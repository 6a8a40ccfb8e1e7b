namespace Installation
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class RibbonImages {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal RibbonImages() {
		}
		
		/// <summary>
		///   Ritorna la classe ResourceManager nella cache dell'istanza utilizzata.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceDataReader.ReadPackedString(2494), typeof(RibbonImages).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
		///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap AggiornamentoInternet {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2565), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Apri {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2608), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Apri16 {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2617), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap BuildingAccademy {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2630), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Esempi {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2663), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Forum {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2676), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Help {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2687), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Info {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2696), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Nuovo {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2705), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Ok {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2716), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Opzioni {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2721), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Recenti {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2736), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Restore {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2751), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Ricerca_Browser {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2766), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap ServizioAmiCus {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2797), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap StampaAllegati {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2826), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap StampaSchema {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2855), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Undo {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2880), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap VideoTutorial {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2889), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap WebTV {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2916), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
	}
}
