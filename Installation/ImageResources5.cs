/*
 * Exposes a fixed set of bitmaps stored in the assembly's embedded resources through static,
 * read-only properties. Every image getter goes through the shared ResourceManager property, which
 * builds one ResourceManager on first use and caches it in a static field. Its base name comes
 * from ResourceDataReader.ReadPackedString. Each getter then passes its own key, also from
 * ReadPackedString, together with the shared resourceCulture to GetObject, and casts the result to
 * Bitmap. Setting Culture changes the culture used by every later lookup in the class, so set it
 * before reading images if a specific culture is needed.
 */
namespace Installation {
    /// <summary>
    /// These attributes mark the class as produced by the StronglyTypedResourceBuilder tool and
    /// tell the debugger to step over its members, so stepping skips these getters unless the
    /// debugger is set to show non-user code.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ImageResources5 {
        
        /// <summary>
        /// Stays null until ResourceManager is first read. After that, the same instance serves
        /// every image getter in the class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Passed to every GetObject call. It is null until Culture is set, and with a null culture
        /// ResourceManager uses the current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The internal constructor stops code outside this assembly from creating instances. No
        /// instance is ever needed, since every member is static.
        /// </summary>
        internal ImageResources5() {
        }
        
        /// <summary>
        /// EditorBrowsable Advanced lets editors leave this property out of completion lists when
        /// advanced members are hidden. It stays public and callable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The null check makes construction happen once, on the first access from any
                // getter. Every later call skips the branch.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // Binding to this class's assembly makes lookups search that assembly's
                    // resources under the base name returned by ReadPackedString. For non-neutral
                    // cultures, ResourceManager also probes satellite assemblies.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceDataReader.ReadPackedString(5419), typeof(ImageResources5).Assembly);
                    // The field is written only after the constructor returns. If construction
                    // throws, resourceMan stays null and the next access tries again.
                    resourceMan = temp;
                }
                // Every path returns the cached field, so all getters share one manager and its
                // loaded resource sets.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Culture is backed by a static field, so one assignment affects every image getter for
        /// all callers in the process.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // Assigning null restores lookup by the current UI culture. Assigning a culture makes
            // GetObject start its search there and fall back toward the neutral resources.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Reads the bitmap stored under the key that ReadPackedString returns. The result depends
        /// on resourceCulture at the moment of the call.
        /// </summary>
        public static global::System.Drawing.Bitmap Accessori24 {
            get {
                // The key is rebuilt by ReadPackedString on every read rather than cached. If no
                // resource has that key in the culture chain, GetObject returns null, and the cast
                // below passes null through. If the neutral resource set cannot be found at all,
                // ResourceManager throws MissingManifestResourceException.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5490), resourceCulture);
                // If the stored object is not a Bitmap, this cast throws InvalidCastException
                // instead of returning null.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap AggiornaPrezziPreventivo {
            get {
                // Same lookup as Accessori24 but with a different key. Each property owns exactly
                // one resource key.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5513), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Amplificatore and Amplificatore24 use separate keys, so they are separate resources.
        /// Reading one does not fetch the other, and either can be missing on its own.
        /// </summary>
        public static global::System.Drawing.Bitmap Amplificatore {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(3116), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Amplificatore24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5562), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap AmplificatoreTV {
            get {
                // Each read calls ResourceManager first, so on a cold class the first image
                // requested also pays for building the manager.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5593), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap AmplificatoreTV24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5624), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Antenna {
            get {
                // Antenna and Antenna24 are resolved independently. A culture-specific override of
                // one does not affect the other.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(3143), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Antenna24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5659), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Cavo {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5678), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Cavo24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5687), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Centralino {
            get {
                // With Culture left null and a current UI culture of it-IT, GetObject for this key
                // looks in it-IT resources, then it, then the neutral set, and returns the first
                // match.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(3254), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Centralino24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5700), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Derivatore {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(3275), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Derivatore24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5725), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap DerivatoreOttico {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(3296), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap DerivatoreOttico24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5750), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The lookup uses resourceCulture as it is during this call. Changing Culture between two
        /// reads of the same property can return different bitmaps.
        /// </summary>
        public static global::System.Drawing.Bitmap Divisore {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1659), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Divisore24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5787), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap DivisoreOttico {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(3329), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap DivisoreOttico24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5808), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Documenti has no matching 24 property in this class, unlike most images here. Callers
        /// cannot assume every image comes in a pair.
        /// </summary>
        public static global::System.Drawing.Bitmap Documenti {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(1676), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap FibraOttica {
            get {
                // As with the other getters, a missing key yields null from this property rather
                // than an exception. Callers drawing the image should check for null.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5841), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap FibraOttica24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5864), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap LNB {
            get {
                // The LNB key is distinct from LNB24 and LNBOttico. Each of these three properties
                // can resolve to a different stored bitmap.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(3387), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap LNB24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5891), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap LNBOttico {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5902), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap LNBOttico24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5921), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap MixDemix {
            get {
                // Nothing here checks the image's size or format. The property returns whatever
                // object is stored under the key, as long as it is a Bitmap.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(3394), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap MixDemix24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5944), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Parabola24 {
            get {
                // Parabola24 has no unsuffixed partner in this class, so it is the only property
                // here that returns this resource.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5965), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Presa {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2151), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Presa24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(5986), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap PresaMista {
            get {
                // PresaMista and PresaTV are separate from Presa. Each has its own key and can be
                // absent or overridden per culture without affecting the others.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6001), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap PresaMista24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6022), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap PresaTV {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6047), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap PresaTV24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6062), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap RicevitoreOttico {
            get {
                // Every read repeats the key lookup and the GetObject call. A caller that draws
                // this image often can keep the returned Bitmap instead of reading the property
                // each time.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6081), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap RicevitoreOttico24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6114), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Switch {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(2407), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Switch24 {
            get {
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6151), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TrasmettitoreOttico24 {
            get {
                // TrasmettitoreOttico24 has no unsuffixed partner in this class.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6168), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap UserGrande {
            get {
                // UserGrande follows the same path as every other getter: shared manager, shared
                // culture, a key from ReadPackedString, then a cast that passes null through and
                // throws on a non-Bitmap object.
                object obj = ResourceManager.GetObject(ResourceDataReader.ReadPackedString(6211), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
