/// <summary>
///   The large pictures of DocumentEditorRibbon's items.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class LargeImageResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal LargeImageResources() {
    }
    
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                resourceMan = new global::System.Resources.ResourceManager("LargeImageResources", typeof(LargeImageResources).Assembly);
            }
            return resourceMan;
        }
    }
    
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }

    internal static System.Drawing.Bitmap Annulla {
        get {
            object obj = ResourceManager.GetObject("Annulla", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Calendario {
        get {
            object obj = ResourceManager.GetObject("Calendario", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap ColoreTesto {
        get {
            object obj = ResourceManager.GetObject("ColoreTesto", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Componi {
        get {
            object obj = ResourceManager.GetObject("Componi", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap EsportaRtf {
        get {
            object obj = ResourceManager.GetObject("EsportaRtf", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap EsportaVariabile {
        get {
            object obj = ResourceManager.GetObject("EsportaVariabile", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Immagine {
        get {
            object obj = ResourceManager.GetObject("Immagine", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap ImportaRtf {
        get {
            object obj = ResourceManager.GetObject("ImportaRtf", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Incolla {
        get {
            object obj = ResourceManager.GetObject("Incolla", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Index {
        get {
            object obj = ResourceManager.GetObject("Index", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap InserisciNumeroPagine {
        get {
            object obj = ResourceManager.GetObject("InserisciNumeroPagine", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap InserisciVariabile {
        get {
            object obj = ResourceManager.GetObject("InserisciVariabile", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap InterruzionePagina {
        get {
            object obj = ResourceManager.GetObject("InterruzionePagina", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Intestazione {
        get {
            object obj = ResourceManager.GetObject("Intestazione", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Layout {
        get {
            object obj = ResourceManager.GetObject("Layout", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Nuovo {
        get {
            object obj = ResourceManager.GetObject("Nuovo", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Ora {
        get {
            object obj = ResourceManager.GetObject("Ora", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Proprietà {
        get {
            object obj = ResourceManager.GetObject("Proprietà", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap RimuoviEmpty {
        get {
            object obj = ResourceManager.GetObject("RimuoviEmpty", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Salva {
        get {
            object obj = ResourceManager.GetObject("Salva", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Stampa {
        get {
            object obj = ResourceManager.GetObject("Stampa", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Stile {
        get {
            object obj = ResourceManager.GetObject("Stile", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Tabella {
        get {
            object obj = ResourceManager.GetObject("Tabella", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Zoom100 {
        get {
            object obj = ResourceManager.GetObject("Zoom100", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap pdf {
        get {
            object obj = ResourceManager.GetObject("pdf", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
