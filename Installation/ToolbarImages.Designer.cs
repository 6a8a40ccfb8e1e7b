namespace Installation
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class ToolbarImages {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal ToolbarImages() {
		}
		
		/// <summary>
		///   Ritorna la classe ResourceManager nella cache dell'istanza utilizzata.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceDataReader.ReadPackedString(1044), typeof(ToolbarImages).Assembly);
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
		public static global::System.Drawing.Bitmap AddImage {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1115), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap AggiornaArchivio {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1132), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap AggiungiImpianto {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1165), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap amplificatore {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1198), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Archivio {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1225), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Archivio32 {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1242), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap ArchivioDocumento {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1263), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap ArchivioDocumento24 {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1298), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap ArchivioProgramma {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1337), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap ArchivioProgramma24 {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1372), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap ArchivioUtente {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1411), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap ArchivioUtente24 {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1440), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap CaricaDaImpianto {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1473), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Check {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1506), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Collassa {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1517), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Committente {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(163), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap CopiaCavo {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1534), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap CopiaInArchivio {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1553), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap DatiGenerali {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1584), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap DelImage {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1609), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap DeselezionaTutto {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1626), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Divisore {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1659), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Documenti {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1676), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Documento {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1695), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Duplica {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1714), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap DuplicaImpianto {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1729), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap EliminaImpianto {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1760), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Errore {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1791), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Espandi {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1804), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap EsportaXsl {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1819), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Find {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1840), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap GeneraPreventivo {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1849), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap GeneraStampe {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1882), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Giu {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1907), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Impianti {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1914), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Impianto {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(226), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap ImportaDaImpianto {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1931), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Localita {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1966), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Minus {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1983), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap MomentoFlettenteAntenne {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1994), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap MomentoFlettentePalo {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2041), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap PercentualeIva {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2082), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Plus {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2111), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap PlusFromArchive {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2120), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Presa {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2151), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Preventivo24 {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2162), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap PriMusDCF16 {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2187), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap PriMusDCF24 {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2210), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Risultati {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2233), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap SalvaTecnico {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2252), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Schema {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2277), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap SelezionaTutto {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2290), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap SfondoEducational {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2319), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap SkyReady {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2354), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap SostegnoAntenna {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2371), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Stampa {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(910), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Su {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2402), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Switch {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2407), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Tecnico {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(186), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Uncheck {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2420), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap VerificaOK {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2435), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Visualizza {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2456), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		
		/// <summary>
		///   Cerca una risorsa di tipo System.Drawing.Bitmap.
		/// </summary>
		public static global::System.Drawing.Bitmap Wizard20 {
			get {
				object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2477), resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}


	}
}
