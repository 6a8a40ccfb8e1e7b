/*
 * Exposes the assembly's embedded images as typed Bitmap properties. Every property goes through
 * the lazily built ResourceManager and passes the shared resourceCulture, so setting Culture once
 * redirects all later lookups. The manager's base name and each image's resource key are read by
 * ResourceDataReader.ReadPackedString at a fixed offset. The getters keep no state of their own
 * and call GetObject again on every access.
 */
namespace Installation {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class ImageResources {
        
        /// <summary>
        /// Null until ResourceManager is first read; after that one instance is reused by every
        /// image property.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Passed to every lookup. While it is null, ResourceManager uses the current thread's UI
        /// culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so an instance carries nothing.
        /// </summary>
        internal ImageResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    // The base name is read from the packed string table at offset 6232, and
                    // resources are looked up in the assembly that holds this class. There is no
                    // lock around the null check, so concurrent first calls may each build a
                    // manager; the one assigned last is kept.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceDataReader.ReadPackedString(6232), typeof(ImageResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // Affects only lookups made afterwards; bitmaps already returned keep the culture they
            // were fetched with.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The resource key is the string read at offset 6303. If no culture in the fallback chain
        /// has that entry, GetObject returns null and so does this property. An entry of another
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap Cascata {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6303), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same lookup as Cascata, with only the offset into the packed table changed (6318). Which
        /// image comes back is therefore fixed by the table's content at that offset, not by this
        /// property's name.
        /// </summary>
        internal static System.Drawing.Bitmap CascataSAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6318), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CascataSATDTT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6339), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Off images are separate resources with keys of their own. Nothing here derives them
        /// from the matching image without the suffix.
        /// </summary>
        internal static System.Drawing.Bitmap CascataSATDTTOff {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6366), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CascataSATOff {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6399), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edificio {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6426), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GruppoStanze {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6443), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ImpiantoFIBRA {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6468), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ImpiantoTV {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6495), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ImpiantoTV_Hotel {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6516), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each getter in the LNB_ODU32 and LNB_Standard groups is independent; they differ only in
        /// their table offsets.
        /// </summary>
        internal static System.Drawing.Bitmap LNB_ODU32_Cascata_SAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6549), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LNB_ODU32_Cascata_SAT_TV {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6592), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LNB_ODU32_Radiale_SAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6641), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LNB_ODU32_Radiale_SAT_TV {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6684), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LNB_ODU32_Universal_SAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6733), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LNB_ODU32_Universal_SAT_TV {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6780), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LNB_Standard_Cascata_SAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6833), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LNB_Standard_Radiale_SAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6882), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LNB_Standard_Universal_SAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6931), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each Lunghezze property resolves its own key. The offsets rise in the same order as the
        /// properties are declared.
        /// </summary>
        internal static System.Drawing.Bitmap Lunghezze_Fibra_DTT_RicevitoreAppartamenti {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6984), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Lunghezze_Fibra_DTT_RicevitorePiano {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7069), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Lunghezze_Fibra_SAT_DTT_RicevitoreAppartamenti {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7140), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Lunghezze_Fibra_SAT_DTT_RicevitorePiano {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7233), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Lunghezze_Fibra_SAT_DTT_RicevitorePianoHotel {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7312), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Lunghezze_Fibra_SAT_DTT_RicevitoriStanzaHotel {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7401), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Lunghezze_Fibra_TV_RicevitoreAppartamentoHotel {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7492), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Lunghezze_Fibra_TV_RicevitorePianoHotel {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7585), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Lunghezze_FTTH {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7664), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeCascata_Fibra_SAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7693), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeCascata_Fibra_SAT_DTT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7746), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeCascataSAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7807), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeCascataSAT_DTT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7846), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeCascataSAT_DTT_Hotel {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7893), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeCascataSAT_Hotel {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(7952), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeFibraDTT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8003), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeRadiale_Fibra_SAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8038), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeRadiale_Fibra_SAT_DTT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8091), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeRadialeSAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8152), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeRadialeSAT_DTT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8191), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeRadialeSAT_DTT_Hotel {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8238), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeRadialeSAT_Hotel {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8297), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeUniversal_Fibra_SAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8348), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LunghezzeUniversal_Fibra_SAT_DTT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8405), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Piano {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8470), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Presa reads its key from offset 2151, outside the ascending run used by the neighbouring
        /// properties, so its string sits elsewhere in the packed table.
        /// </summary>
        internal static System.Drawing.Bitmap Presa {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2151), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Radiale {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8481), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadialeSAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8496), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadialeSATDTT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8517), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadialeSATDTTOff {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8544), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadialeSATOff {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8577), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Scala {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8604), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Stanza {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8615), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UnitaImmobiliare {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8628), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WidebandSAT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8661), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WidebandSATDTT {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8684), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WidebandSATDTTOff {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8713), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Like the other properties, this returns whatever GetObject yields. Callers get null when
        /// the image is absent from every culture searched.
        /// </summary>
        internal static System.Drawing.Bitmap WidebandSATOff {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(8748), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
