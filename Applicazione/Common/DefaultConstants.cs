/*
 * Fills a process-wide catalogue of product codes, cable distances and counts, held in public
 * static fields, from a single XML node. Every field is static, so one Load call on any instance
 * replaces the values that all other code reads through the class name. Before Load runs, the
 * strings are null and the numbers are zero. Load reads each field through Converter, using the
 * tag constant from AppCells that matches it: strings, doubles and ints each go through their own
 * getter. Load must therefore run before any code reads these fields, and running it again
 * overwrites them all.
 */
using System;
using System.Xml;


namespace Applicazione.Common
{
    /// <summary>
    /// Classe che contiene i valori dei codici articolo di default. Usato per poter effettuare delle delle modifiche sugli articoli senza compilare la dll
    /// </summary>
    public class DefaultConstants
    {
        /// <summary>
        /// Load reads this field first. Like every field here, it holds whatever the most recent
        /// Load stored, shared across the whole process.
        /// </summary>
        public static string VERSION;
        public static string TUTTI_FILTRO;
        /// <summary>Series filter that keeps only items with no series.</summary>
        public const string NESSUNO_FILTRO = "";
        /// <summary>Element of the Zendaro file that holds these constants.</summary>
        public const string XML_NODE = "DefaultConstants";
        // Codici Articolo
        public static string COD_CONNETTORE_F;

        /// <summary>
        /// The standard and WB variants have separate fields and separate tags, so the XML can
        /// change one variant without touching the other.
        /// </summary>
        public static string COD_LNB;
        public static string COD_LNB_WB;
        public static string COD_PARABOLA;
        public static string COD_PARABOLA_WB;
        /// <summary>
        /// The two hospitality dish codes and the hospitality LNB code are separate tags. Load
        /// reads the LNB before the dishes, but no read depends on another, so that order has no
        /// effect.
        /// </summary>
        public static string COD_PARABOLA1_HOSPITALITY;
        public static string COD_PARABOLA2_HOSPITALITY;
        public static string COD_LNB_HOSPITALITY;
        /// <summary>
        /// The TV, SAT and combined TV/SAT socket codes are independent values; none is derived
        /// from the other two.
        /// </summary>
        public static string COD_PRESA_TV;
        public static string COD_PRESA_SAT;
        public static string COD_PRESA_TV_SAT;
        /// <summary>
        /// The cable codes come as a TV triple and a SAT triple. Each triple has an
        /// antenna-to-centrale code, a riser code and a distribution code, and each of the six has
        /// its own tag.
        /// </summary>
        public static string COD_CAVO_ANTENNA_CENTRALE_TV;
        public static string COD_CAVO_MONTANTE_TV;
        public static string COD_CAVO_DISTRIBUZIONE_TV;
        public static string COD_CAVO_ANTENNA_CENTRALE_SAT;
        public static string COD_CAVO_MONTANTE_SAT;
        public static string COD_CAVO_DISTRIBUZIONE_SAT;
        public static string COD_TAPPO;
        public static string COD_TAPPO_WB;
        public static string COD_INIETTORE;
        public static string COD_ALIMENTATORE;
        /// <summary>
        /// This field is loaded from COD_TRASMETTITORE_OTTICO_TAG, which has no TV suffix. Renaming
        /// the field or the tag must keep that pairing in Load.
        /// </summary>
        public static string COD_TRASMETTITORE_OTTICO_TV;
        public static string COD_TRASMETTITORE_OTTICO_WB;
        public static string COD_LNB_OTTICO_STANDARD;
        public static string COD_LNB_OTTICO_ODU32;
        public static string COD_LNB_WB_FIBRA;
        /// <summary>
        /// This field pairs with COD_RICEVITORE_OTTICO_TAG, which has no TV suffix, just as the
        /// transmitter field above does.
        /// </summary>
        public static string COD_RICEVITORE_OTTICO_TV;
        public static string COD_RICEVITORE_OTTICO_DCSS;
        public static string COD_RICEVITORE_OTTICO_QUAD;
        public static string COD_RICEVITORE_OTTICO_WB;
        /// <summary>
        /// Each of these two fields is a single string, although the names are plural. Load stores
        /// the tag's text exactly as Converter returns it and does not split it.
        /// </summary>
        public static string CODES_ACCESSORI_FISSAGGIO_TV;
        public static string CODES_ACCESSORI_FISSAGGIO_SAT;
        public static string COD_CAVOMULTIFIBRA_LUNGO;
        public static string COD_AMPLIFICATORETV_FIBRA;
        /// <summary>
        /// These are the hotel SAT cable codes. They sit beside the general SAT triple but come
        /// from their own tags, so each set can be changed on its own.
        /// </summary>
        public static string COD_CAVO_SORGENTE_CENTRALE_SAT_HOTEL;
        public static string COD_CAVO_MONTANTE_SAT_HOTEL;
        public static string COD_CAVO_DISTRIBUZIONE_SAT_HOTEL;
        
        /// <summary>
        /// These three adapter fields have no COD_ prefix, and neither do their tags. Load reads
        /// them the same way as the other codes.
        /// </summary>
        public static string ADATTATORE_CLICK_SCAPC_FEMMINA;
        public static string ADATTATORE_CLICK_FCPC;
        public static string ADATTATORE_CLICK_SCAPC_MASCHIO;
        public static string COD_ADATTATORE_SCAPC_SCAPC;
        public static string COD_STOA;
        public static string COD_BRETELLA_CLICK_SCAPC;
        public static string COD_ADATTATORE_CLICK_CLICK;
        public static string COD_BRETELLA_CLICK_FCPC;
        public static string COD_BOX_CSOE;
        /// <summary>
        /// The field and its tag share the spelling SCPAC. A rename on one side must be matched on
        /// the other, or the lookup in Load stops pairing them.
        /// </summary>
        public static string COD_BRETELLA_SCAPC_SCPAC;
        public static string COD_BRETELLA_FCPC_SCAPC;

        public static string COD_ANTENNA_III_BANDA;
        public static string COD_ANTENNA_IV_V_BANDA;
        public static string COD_CONNETTORE_INTESTAZIONE_FIBRA_PER_MULTIFIBRA;
        /// <summary>
        /// These three codes are declared with the antenna codes but loaded near the end of Load,
        /// through the overload that also receives the field's current value.
        /// </summary>
        public static string COD_ADATTATORE_1FORO;
        public static string COD_ADATTATORE_2FORI;
        public static string COD_ATTENUATORE;
        // Distanze
        public static double DISTANZA_ANTENNA_CENTRALE;
        /// <summary>
        /// All distances are doubles read with GetDoubleValue and no extra argument. Before the
        /// first Load each one is 0.0.
        /// </summary>
        public static double DISTANZA_CENTRALE_TESTASCALA;
        public static double DISTANZA_PIANI;
        public static double DISTANZA_PIANI_HOTEL;
        public static double DISTANZA_DISTRIBUZIONE;
        public static double DISTANZA_GRUPPO_PRESA_HOTEL;
        public static double DISTANZA_DISTRIBUZIONE_HOTEL;
        public static double DISTANZA_DISTRIBUZIONE_FTTH;
        /// <summary>
        /// This is the last distance field. It is loaded last in the distance block, just before
        /// the counts.
        /// </summary>
        public static double DISTANZA_MINIMA_COLLEGAMENTI;

        /// <summary>
        /// This count and NUMERO_SWITCH_DIVISORE are read without the extra argument. The other
        /// four ints below are read with their current value passed in.
        /// </summary>
        public static int NUMERO_PRESE_DERIVATA;
        public static int NUMERO_SWITCH_DIVISORE;
        /// <summary>
        /// Load reads the minimum and the maximum separately, and nothing in this class compares
        /// the two values.
        /// </summary>
        public static int VALORE_MINIMO_ATTENUAZIONE;
        public static int VALORE_MASSIMO_ATTENUAZIONE;
        public static int NUMERO_DERIVAZIONI_ALIMENTATE;
        /// <summary>
        /// This is a plain int read from the XML. Load does not check it against any set of allowed
        /// values.
        /// </summary>
        public static int TIPO_DISTRIBUZIONE;      
        /// <summary>Most floors (receiver on the stair) or units a fibre SAT plant takes.</summary>
        public static int FIBRA_SAT_MAX_NUM_UI;
        
        /// <summary>
        /// Load reads this string without the current-value argument, unlike the fibre and divider
        /// codes that follow it.
        /// </summary>
        public static string COMPONENTI_HOSPITALITY;
        public static string COD_BOX_GESTIONE_FIBRE;
        public static string COD_MODULO_ANTENNA;
        public static string COD_MODULO_UTENTE;
        /// <summary>
        /// There is one divider code per port count, from P4 to P64. Each has its own tag, so any
        /// size can be changed alone.
        /// </summary>
        public static string COD_CSOE_DIVISORE_P4;
        public static string COD_CSOE_DIVISORE_P8;
        public static string COD_CSOE_DIVISORE_P16;
        public static string COD_CSOE_DIVISORE_P32;
        public static string COD_CSOE_DIVISORE_P64;
        /// <summary>
        /// The box codes for 8 and 16 are separate from the plain COD_BOX_CSOE, which is loaded
        /// earlier from its own tag.
        /// </summary>
        public static string COD_BOX_CSOE_8;
        public static string COD_BOX_CSOE_16;

        /// <summary>
        /// Assigns every static field from the given node. The node is used only as the source for
        /// Converter; nothing here keeps a reference to it. The steps run top to bottom with no
        /// checks between them. If one Converter call throws, the fields already assigned keep
        /// their new values and the later fields keep their old ones.
        /// </summary>
        public void Load(XmlNode xmlNode)
        {
            // VERSION and TUTTI_FILTRO are read first, before any product code, through the
            // two-argument string getter.
            VERSION = Converter.GetStringValue(xmlNode, AppCells.VERSION_TAG);
            TUTTI_FILTRO = Converter.GetStringValue(xmlNode, AppCells.TUTTI_FILTRO_TAG);
            COD_CONNETTORE_F = Converter.GetStringValue(xmlNode, AppCells.COD_CONNETTORE_F_TAG);
            COD_LNB = Converter.GetStringValue(xmlNode, AppCells.COD_LNB_TAG);
            COD_LNB_WB = Converter.GetStringValue(xmlNode, AppCells.COD_LNB_WB_TAG);
            COD_PARABOLA = Converter.GetStringValue(xmlNode, AppCells.COD_PARABOLA_TAG);
            COD_PARABOLA_WB = Converter.GetStringValue(xmlNode, AppCells.COD_PARABOLA_WB_TAG);
            COD_LNB_HOSPITALITY = Converter.GetStringValue(xmlNode, AppCells.COD_LNB_HOSPITALITY_TAG);
            COD_PARABOLA1_HOSPITALITY = Converter.GetStringValue(xmlNode, AppCells.COD_PARABOLA1_HOSPITALITY_TAG);
            COD_PARABOLA2_HOSPITALITY = Converter.GetStringValue(xmlNode, AppCells.COD_PARABOLA2_HOSPITALITY_TAG);
            COD_PRESA_TV = Converter.GetStringValue(xmlNode, AppCells.COD_PRESA_TV_TAG);
            COD_PRESA_SAT = Converter.GetStringValue(xmlNode, AppCells.COD_PRESA_SAT_TAG);
            COD_PRESA_TV_SAT = Converter.GetStringValue(xmlNode, AppCells.COD_PRESA_TV_SAT_TAG);
            COD_CAVO_ANTENNA_CENTRALE_TV = Converter.GetStringValue(xmlNode, AppCells.COD_CAVO_ANTENNA_CENTRALE_TV_TAG);
            COD_CAVO_MONTANTE_TV = Converter.GetStringValue(xmlNode, AppCells.COD_CAVO_MONTANTE_TV_TAG);
            COD_CAVO_DISTRIBUZIONE_TV = Converter.GetStringValue(xmlNode, AppCells.COD_CAVO_DISTRIBUZIONE_TV_TAG);
            COD_CAVO_ANTENNA_CENTRALE_SAT = Converter.GetStringValue(xmlNode, AppCells.COD_CAVO_ANTENNA_CENTRALE_SAT_TAG);
            COD_CAVO_MONTANTE_SAT = Converter.GetStringValue(xmlNode, AppCells.COD_CAVO_MONTANTE_SAT_TAG);
            COD_CAVO_DISTRIBUZIONE_SAT = Converter.GetStringValue(xmlNode, AppCells.COD_CAVO_DISTRIBUZIONE_SAT_TAG);
            COD_TAPPO = Converter.GetStringValue(xmlNode, AppCells.COD_TAPPO_TAG);
            COD_TAPPO_WB = Converter.GetStringValue(xmlNode, AppCells.COD_TAPPO_WB_TAG);
            COD_INIETTORE = Converter.GetStringValue(xmlNode, AppCells.COD_INIETTORE_TAG);
            COD_ALIMENTATORE = Converter.GetStringValue(xmlNode, AppCells.COD_ALIMENTATORE_TAG);
            // The field has a TV suffix but the tag does not: COD_TRASMETTITORE_OTTICO_TAG feeds
            // COD_TRASMETTITORE_OTTICO_TV.
            COD_TRASMETTITORE_OTTICO_TV = Converter.GetStringValue(xmlNode, AppCells.COD_TRASMETTITORE_OTTICO_TAG);
            COD_TRASMETTITORE_OTTICO_WB = Converter.GetStringValue(xmlNode, AppCells.COD_TRASMETTITORE_OTTICO_WB_TAG);
            COD_LNB_OTTICO_STANDARD = Converter.GetStringValue(xmlNode, AppCells.COD_LNB_OTTICO_STANDARD_TAG);
            COD_LNB_OTTICO_ODU32 = Converter.GetStringValue(xmlNode, AppCells.COD_LNB_OTTICO_ODU32_TAG);
            COD_LNB_WB_FIBRA = Converter.GetStringValue(xmlNode, AppCells.COD_LNB_WB_FIBRA_TAG);
            // Here too, COD_RICEVITORE_OTTICO_TAG, without the TV suffix, feeds
            // COD_RICEVITORE_OTTICO_TV.
            COD_RICEVITORE_OTTICO_TV = Converter.GetStringValue(xmlNode, AppCells.COD_RICEVITORE_OTTICO_TAG);
            COD_RICEVITORE_OTTICO_DCSS = Converter.GetStringValue(xmlNode, AppCells.COD_RICEVITORE_OTTICO_DCSS_TAG);
            COD_RICEVITORE_OTTICO_QUAD = Converter.GetStringValue(xmlNode, AppCells.COD_RICEVITORE_OTTICO_QUAD_TAG);
            COD_RICEVITORE_OTTICO_WB = Converter.GetStringValue(xmlNode, AppCells.COD_RICEVITORE_OTTICO_WB_TAG);
            CODES_ACCESSORI_FISSAGGIO_TV = Converter.GetStringValue(xmlNode, AppCells.CODES_ACCESSORI_FISSAGGIO_TV_TAG);
            CODES_ACCESSORI_FISSAGGIO_SAT = Converter.GetStringValue(xmlNode, AppCells.CODES_ACCESSORI_FISSAGGIO_SAT_TAG);
            COD_CAVOMULTIFIBRA_LUNGO = Converter.GetStringValue(xmlNode, AppCells.COD_CAVOMULTIFIBRA_LUNGO_TAG);
            COD_AMPLIFICATORETV_FIBRA = Converter.GetStringValue(xmlNode, AppCells.COD_AMPLIFICATORETV_FIBRA_TAG);
            COD_CAVO_SORGENTE_CENTRALE_SAT_HOTEL = Converter.GetStringValue(xmlNode, AppCells.COD_CAVO_SORGENTE_CENTRALE_SAT_HOTEL_TAG);
            COD_CAVO_MONTANTE_SAT_HOTEL = Converter.GetStringValue(xmlNode, AppCells.COD_CAVO_MONTANTE_SAT_HOTEL_TAG);
            COD_CAVO_DISTRIBUZIONE_SAT_HOTEL = Converter.GetStringValue(xmlNode, AppCells.COD_CAVO_DISTRIBUZIONE_SAT_HOTEL_TAG);

            // This block loads the fibre connection parts: adapters, patch leads and the CSOE box.
            // Each read uses the two-argument form.
            ADATTATORE_CLICK_SCAPC_FEMMINA = Converter.GetStringValue(xmlNode, AppCells.ADATTATORE_CLICK_SCAPC_FEMMINA_TAG);
            ADATTATORE_CLICK_FCPC = Converter.GetStringValue(xmlNode, AppCells.ADATTATORE_CLICK_FCPC_TAG);
            ADATTATORE_CLICK_SCAPC_MASCHIO = Converter.GetStringValue(xmlNode, AppCells.ADATTATORE_CLICK_SCAPC_MASCHIO_TAG);
            COD_ADATTATORE_SCAPC_SCAPC = Converter.GetStringValue(xmlNode, AppCells.COD_ADATTATORE_SCAPC_SCAPC_TAG);
            COD_STOA = Converter.GetStringValue(xmlNode, AppCells.COD_STOA_TAG);
            COD_BRETELLA_CLICK_SCAPC = Converter.GetStringValue(xmlNode, AppCells.COD_BRETELLA_CLICK_SCAPC_TAG);
            COD_ADATTATORE_CLICK_CLICK = Converter.GetStringValue(xmlNode, AppCells.COD_ADATTATORE_CLICK_CLICK_TAG);
            COD_BRETELLA_CLICK_FCPC = Converter.GetStringValue(xmlNode, AppCells.COD_BRETELLA_CLICK_FCPC_TAG);
            COD_BOX_CSOE = Converter.GetStringValue(xmlNode, AppCells.COD_BOX_CSOE_TAG);
            COD_BRETELLA_SCAPC_SCPAC = Converter.GetStringValue(xmlNode, AppCells.COD_BRETELLA_SCAPC_SCPAC_TAG);
            COD_BRETELLA_FCPC_SCAPC = Converter.GetStringValue(xmlNode, AppCells.COD_BRETELLA_FCPC_SCAPC_TAG);

            // Load reads the two antenna codes and the fibre connector code here. The three codes
            // declared with them are read further down.
            COD_ANTENNA_III_BANDA = Converter.GetStringValue(xmlNode, AppCells.COD_ANTENNA_III_BANDA_TAG);
            COD_ANTENNA_IV_V_BANDA = Converter.GetStringValue(xmlNode, AppCells.COD_ANTENNA_IV_V_BANDA_TAG);
            COD_CONNETTORE_INTESTAZIONE_FIBRA_PER_MULTIFIBRA = Converter.GetStringValue(xmlNode, AppCells.COD_CONNETTORE_INTESTAZIONE_FIBRA_PER_MULTIFIBRA_TAG);
            

            // Each distance comes from GetDoubleValue with only the node and the tag.
            DISTANZA_ANTENNA_CENTRALE = Converter.GetDoubleValue(xmlNode, AppCells.DISTANZA_ANTENNA_CENTRALE_TAG);
            DISTANZA_CENTRALE_TESTASCALA = Converter.GetDoubleValue(xmlNode, AppCells.DISTANZA_CENTRALE_TESTASCALA_TAG);
            DISTANZA_PIANI= Converter.GetDoubleValue(xmlNode, AppCells.DISTANZA_PIANI_TAG);
            DISTANZA_PIANI_HOTEL = Converter.GetDoubleValue(xmlNode, AppCells.DISTANZA_PIANI_HOTEL_TAG);
            DISTANZA_DISTRIBUZIONE = Converter.GetDoubleValue(xmlNode, AppCells.DISTANZA_DISTRIBUZIONE_TAG);
            DISTANZA_GRUPPO_PRESA_HOTEL = Converter.GetDoubleValue(xmlNode, AppCells.DISTANZA_GRUPPO_PRESA_HOTEL_TAG);
            DISTANZA_DISTRIBUZIONE_HOTEL = Converter.GetDoubleValue(xmlNode, AppCells.DISTANZA_DISTRIBUZIONE_HOTEL_TAG);
            DISTANZA_DISTRIBUZIONE_FTTH = Converter.GetDoubleValue(xmlNode, AppCells.DISTANZA_DISTRIBUZIONE_FTTH_TAG);
            DISTANZA_MINIMA_COLLEGAMENTI = Converter.GetDoubleValue(xmlNode, AppCells.DISTANZA_MINIMA_COLLEGAMENTI_TAG);

            // The first two counts use the two-argument GetIntValue, like the distances above.
            NUMERO_PRESE_DERIVATA = Converter.GetIntValue(xmlNode, AppCells.NUMERO_PRESE_DERIVATA_TAG);
            NUMERO_SWITCH_DIVISORE = Converter.GetIntValue(xmlNode, AppCells.NUMERO_SWITCH_DIVISORE_TAG);
            // From here on, most reads pass the field's own current value as a third argument. On
            // the first Load that value is null for strings and 0 for ints. On a later Load it is
            // the value stored by the previous call. For example, a second Load passes the code
            // that COD_ATTENUATORE already holds.
            COD_ADATTATORE_1FORO = Converter.GetStringValue(xmlNode, AppCells.COD_ADATTATORE_1FORO_TAG, COD_ADATTATORE_1FORO);
            COD_ADATTATORE_2FORI = Converter.GetStringValue(xmlNode, AppCells.COD_ADATTATORE_2FORI_TAG, COD_ADATTATORE_2FORI);
            COD_ATTENUATORE = Converter.GetStringValue(xmlNode, AppCells.COD_ATTENUATORE_TAG, COD_ATTENUATORE);
            // The current ints are passed in here. On a first Load, VALORE_MINIMO_ATTENUAZIONE and
            // VALORE_MASSIMO_ATTENUAZIONE both pass 0.
            VALORE_MINIMO_ATTENUAZIONE = Converter.GetIntValue(xmlNode, AppCells.VALORE_MINIMO_ATTENUAZIONE_TAG, VALORE_MINIMO_ATTENUAZIONE);
            VALORE_MASSIMO_ATTENUAZIONE = Converter.GetIntValue(xmlNode, AppCells.VALORE_MASSIMO_ATTENUAZIONE_TAG, VALORE_MASSIMO_ATTENUAZIONE);
            NUMERO_DERIVAZIONI_ALIMENTATE = Converter.GetIntValue(xmlNode, AppCells.NUMERO_DERIVAZIONI_ALIMENTATE_TAG, NUMERO_DERIVAZIONI_ALIMENTATE);
            // TIPO_DISTRIBUZIONE also passes its previous value, so the first Load passes 0.
            TIPO_DISTRIBUZIONE = Converter.GetIntValue(xmlNode, AppCells.TIPO_DISTRIBUZIONE_TAG, TIPO_DISTRIBUZIONE);
            FIBRA_SAT_MAX_NUM_UI = Converter.GetIntValue(xmlNode, AppCells.FIBRA_SAT_MAX_NUM_UI_TAG, FIBRA_SAT_MAX_NUM_UI);
            // This is the only read in the closing block without the current-value argument. It
            // works like the early two-argument string reads.
            COMPONENTI_HOSPITALITY = Converter.GetStringValue(xmlNode, AppCells.COMPONENTI_HOSPITALITY_TAG);
            COD_BOX_GESTIONE_FIBRE = Converter.GetStringValue(xmlNode, AppCells.COD_BOX_GESTIONE_FIBRE_TAG, COD_BOX_GESTIONE_FIBRE);
            COD_MODULO_ANTENNA = Converter.GetStringValue(xmlNode, AppCells.COD_MODULO_ANTENNA_TAG, COD_MODULO_ANTENNA);
            COD_MODULO_UTENTE = Converter.GetStringValue(xmlNode, AppCells.COD_MODULO_UTENTE_TAG, COD_MODULO_UTENTE);
            // The five divider codes P4 to P64 each pass their own current value, so each one is
            // handled independently of the others.
            COD_CSOE_DIVISORE_P4 = Converter.GetStringValue(xmlNode, AppCells.COD_CSOE_DIVISORE_P4_TAG, COD_CSOE_DIVISORE_P4);
            COD_CSOE_DIVISORE_P8 = Converter.GetStringValue(xmlNode, AppCells.COD_CSOE_DIVISORE_P8_TAG, COD_CSOE_DIVISORE_P8);
            COD_CSOE_DIVISORE_P16 = Converter.GetStringValue(xmlNode, AppCells.COD_CSOE_DIVISORE_P16_TAG, COD_CSOE_DIVISORE_P16);
            COD_CSOE_DIVISORE_P32 = Converter.GetStringValue(xmlNode, AppCells.COD_CSOE_DIVISORE_P32_TAG, COD_CSOE_DIVISORE_P32);
            COD_CSOE_DIVISORE_P64 = Converter.GetStringValue(xmlNode, AppCells.COD_CSOE_DIVISORE_P64_TAG, COD_CSOE_DIVISORE_P64);
            COD_BOX_CSOE_8 = Converter.GetStringValue(xmlNode, AppCells.COD_BOX_CSOE_8_TAG, COD_BOX_CSOE_8);
            // This is the final assignment. Once it runs, every static field in the class has been
            // set by this Load call.
            COD_BOX_CSOE_16 = Converter.GetStringValue(xmlNode, AppCells.COD_BOX_CSOE_16_TAG, COD_BOX_CSOE_16);
        }
    }
}
