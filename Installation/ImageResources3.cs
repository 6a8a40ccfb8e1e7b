/*
 * Gives typed access to bitmaps stored in this assembly's resources. A single shared
 * ResourceManager is created on first use, with its base name read from ResourceDataReader. Each
 * Bitmap property looks up one resource by a name from ResourceDataReader, passing the shared
 * Culture so that localized versions can be chosen. Setting Culture changes the lookup for every
 * later property read, and when it is null ResourceManager uses the current UI culture.
 */
namespace Installation
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class ImageResources3
    {
        /// <summary>
        /// This is created once, the first time ResourceManager is read, and reused after that.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// This stays null until a caller sets Culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// Callers use only the static members, so this internal constructor is never needed to
        /// reach the images.
        /// </summary>
        internal ImageResources3()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The resources are looked up in the assembly that contains this class, under
                    // the base name read here.
                    resourceMan = new ResourceManager(ResourceDataReader.ReadPackedString(0x247), typeof(ImageResources3).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            // A new value affects only later reads; bitmaps already returned stay as they were.
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap Calcolatrice
        {
            get
            {
                // If the name is not found, GetObject returns null and the cast gives null. If the
                // object found is not a Bitmap, the cast throws InvalidCastException.
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x28e), resourceCulture);
            }
        }

        internal static Bitmap CopiaProprieta
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x2a7), resourceCulture);
            }
        }

        internal static Bitmap Elimina
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x2c4), resourceCulture);
            }
        }

        internal static Bitmap FrecciaGiu
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x2d3), resourceCulture);
            }
        }

        internal static Bitmap FrecciaSu
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x2e8), resourceCulture);
            }
        }

        internal static Bitmap IncollaProprieta
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x2fb), resourceCulture);
            }
        }

        internal static Bitmap MostraAlbero
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x31c), resourceCulture);
            }
        }

        internal static Bitmap MostraDiagnostica
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x335), resourceCulture);
            }
        }

        internal static Bitmap Pan
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x358), resourceCulture);
            }
        }

        internal static Bitmap Reset
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x35f), resourceCulture);
            }
        }

        internal static Bitmap SalvaDxf
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x36a), resourceCulture);
            }
        }

        internal static Bitmap Seleziona
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x37b), resourceCulture);
            }
        }

        internal static Bitmap Stampa
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x38e), resourceCulture);
            }
        }

        internal static Bitmap Wizard
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x39b), resourceCulture);
            }
        }

        /// <summary>
        /// Each property uses its own string offset; two properties with the same offset would
        /// return the same image.
        /// </summary>
        internal static Bitmap ZoomAll
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x3a8), resourceCulture);
            }
        }

        internal static Bitmap ZoomEstensione
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x3b7), resourceCulture);
            }
        }

        internal static Bitmap ZoomFinestra
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x3d4), resourceCulture);
            }
        }

        internal static Bitmap ZoomIn
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x3ed), resourceCulture);
            }
        }

        internal static Bitmap ZoomOut
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x3fa), resourceCulture);
            }
        }

        /// <summary>
        /// Every accessor differs only in its offset, so adding an image means adding a property
        /// with a new offset in the same pattern.
        /// </summary>
        internal static Bitmap ZoomP
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ResourceDataReader.ReadPackedString(0x409), resourceCulture);
            }
        }
    }
}
