/*
 * Names of the elements of the programme's default constants file (Zendaro DefaultConstants.xml)
 * that DefaultConstants.Load reads, one per constant.
 */
namespace Applicazione.Common
{
    /// <summary>
    /// Internal, so visible only inside this assembly; as consts the strings are inlined at each
    /// use. Each value is its constant's name without the "_TAG" suffix, for example COD_LNB_TAG is
    /// "COD_LNB", and every value is a valid XML element name: it starts with a letter and holds
    /// only capitals, digits and underscores.
    /// </summary>
    internal static class AppCells
    {
        /// <summary>
        /// Values are matched against element names exactly and case-sensitively, so renaming a
        /// value here means the element with the old name in the constants file is no longer read.
        /// </summary>
        internal const string ADATTATORE_CLICK_FCPC_TAG = "ADATTATORE_CLICK_FCPC";
        internal const string ADATTATORE_CLICK_SCAPC_FEMMINA_TAG = "ADATTATORE_CLICK_SCAPC_FEMMINA";
        internal const string ADATTATORE_CLICK_SCAPC_MASCHIO_TAG = "ADATTATORE_CLICK_SCAPC_MASCHIO";
        internal const string CODES_ACCESSORI_FISSAGGIO_SAT_TAG = "CODES_ACCESSORI_FISSAGGIO_SAT";
        internal const string CODES_ACCESSORI_FISSAGGIO_TV_TAG = "CODES_ACCESSORI_FISSAGGIO_TV";
        /// <summary>
        /// Names may contain digits after the first character, as in 1FORO and 2FORI; XML allows
        /// this, though a leading digit would not be.
        /// </summary>
        internal const string COD_ADATTATORE_1FORO_TAG = "COD_ADATTATORE_1FORO";
        internal const string COD_ADATTATORE_2FORI_TAG = "COD_ADATTATORE_2FORI";
        internal const string COD_ADATTATORE_CLICK_CLICK_TAG = "COD_ADATTATORE_CLICK_CLICK";
        internal const string COD_ADATTATORE_SCAPC_SCAPC_TAG = "COD_ADATTATORE_SCAPC_SCAPC";
        internal const string COD_ALIMENTATORE_TAG = "COD_ALIMENTATORE";
        internal const string COD_AMPLIFICATORETV_FIBRA_TAG = "COD_AMPLIFICATORETV_FIBRA";
        internal const string COD_ANTENNA_III_BANDA_TAG = "COD_ANTENNA_III_BANDA";
        internal const string COD_ANTENNA_IV_V_BANDA_TAG = "COD_ANTENNA_IV_V_BANDA";
        internal const string COD_ATTENUATORE_TAG = "COD_ATTENUATORE";
        /// <summary>
        /// COD_BOX_CSOE is a prefix of COD_BOX_CSOE_8 and COD_BOX_CSOE_16, so any lookup must
        /// compare whole names or it could match the wrong element.
        /// </summary>
        internal const string COD_BOX_CSOE_16_TAG = "COD_BOX_CSOE_16";
        internal const string COD_BOX_CSOE_8_TAG = "COD_BOX_CSOE_8";
        internal const string COD_BOX_CSOE_TAG = "COD_BOX_CSOE";
        internal const string COD_BOX_GESTIONE_FIBRE_TAG = "COD_BOX_GESTIONE_FIBRE";
        internal const string COD_BRETELLA_CLICK_FCPC_TAG = "COD_BRETELLA_CLICK_FCPC";
        internal const string COD_BRETELLA_CLICK_SCAPC_TAG = "COD_BRETELLA_CLICK_SCAPC";
        internal const string COD_BRETELLA_FCPC_SCAPC_TAG = "COD_BRETELLA_FCPC_SCAPC";
        internal const string COD_BRETELLA_SCAPC_SCPAC_TAG = "COD_BRETELLA_SCAPC_SCPAC";
        internal const string COD_CAVOMULTIFIBRA_LUNGO_TAG = "COD_CAVOMULTIFIBRA_LUNGO";
        internal const string COD_CAVO_ANTENNA_CENTRALE_SAT_TAG = "COD_CAVO_ANTENNA_CENTRALE_SAT";
        internal const string COD_CAVO_ANTENNA_CENTRALE_TV_TAG = "COD_CAVO_ANTENNA_CENTRALE_TV";
        internal const string COD_CAVO_DISTRIBUZIONE_SAT_HOTEL_TAG = "COD_CAVO_DISTRIBUZIONE_SAT_HOTEL";
        internal const string COD_CAVO_DISTRIBUZIONE_SAT_TAG = "COD_CAVO_DISTRIBUZIONE_SAT";
        internal const string COD_CAVO_DISTRIBUZIONE_TV_TAG = "COD_CAVO_DISTRIBUZIONE_TV";
        internal const string COD_CAVO_MONTANTE_SAT_HOTEL_TAG = "COD_CAVO_MONTANTE_SAT_HOTEL";
        internal const string COD_CAVO_MONTANTE_SAT_TAG = "COD_CAVO_MONTANTE_SAT";
        internal const string COD_CAVO_MONTANTE_TV_TAG = "COD_CAVO_MONTANTE_TV";
        internal const string COD_CAVO_SORGENTE_CENTRALE_SAT_HOTEL_TAG = "COD_CAVO_SORGENTE_CENTRALE_SAT_HOTEL";
        internal const string COD_CONNETTORE_F_TAG = "COD_CONNETTORE_F";
        internal const string COD_CONNETTORE_INTESTAZIONE_FIBRA_PER_MULTIFIBRA_TAG = "COD_CONNETTORE_INTESTAZIONE_FIBRA_PER_MULTIFIBRA";
        /// <summary>
        /// Declarations are sorted alphabetically, which puts P16 before P4 and P64 before P8; the
        /// order has no effect on the constants themselves.
        /// </summary>
        internal const string COD_CSOE_DIVISORE_P16_TAG = "COD_CSOE_DIVISORE_P16";
        internal const string COD_CSOE_DIVISORE_P32_TAG = "COD_CSOE_DIVISORE_P32";
        internal const string COD_CSOE_DIVISORE_P4_TAG = "COD_CSOE_DIVISORE_P4";
        internal const string COD_CSOE_DIVISORE_P64_TAG = "COD_CSOE_DIVISORE_P64";
        internal const string COD_CSOE_DIVISORE_P8_TAG = "COD_CSOE_DIVISORE_P8";
        internal const string COD_INIETTORE_TAG = "COD_INIETTORE";
        /// <summary>
        /// COD_LNB_HOSPITALITY, COD_LNB and the other COD_LNB_ variants are separate names, each
        /// read from its own element.
        /// </summary>
        internal const string COD_LNB_HOSPITALITY_TAG = "COD_LNB_HOSPITALITY";
        internal const string COD_LNB_OTTICO_ODU32_TAG = "COD_LNB_OTTICO_ODU32";
        internal const string COD_LNB_OTTICO_STANDARD_TAG = "COD_LNB_OTTICO_STANDARD";
        internal const string COD_LNB_TAG = "COD_LNB";
        internal const string COD_LNB_WB_FIBRA_TAG = "COD_LNB_WB_FIBRA";
        internal const string COD_LNB_WB_TAG = "COD_LNB_WB";
        internal const string COD_MODULO_ANTENNA_TAG = "COD_MODULO_ANTENNA";
        internal const string COD_MODULO_UTENTE_TAG = "COD_MODULO_UTENTE";
        internal const string COD_PARABOLA1_HOSPITALITY_TAG = "COD_PARABOLA1_HOSPITALITY";
        internal const string COD_PARABOLA2_HOSPITALITY_TAG = "COD_PARABOLA2_HOSPITALITY";
        internal const string COD_PARABOLA_TAG = "COD_PARABOLA";
        internal const string COD_PARABOLA_WB_TAG = "COD_PARABOLA_WB";
        internal const string COD_PRESA_SAT_TAG = "COD_PRESA_SAT";
        internal const string COD_PRESA_TV_SAT_TAG = "COD_PRESA_TV_SAT";
        internal const string COD_PRESA_TV_TAG = "COD_PRESA_TV";
        /// <summary>
        /// Each optical receiver variant (DCSS, QUAD, WB, plain) has its own element name; adding
        /// another variant needs both a constant here and a matching element in the file.
        /// </summary>
        internal const string COD_RICEVITORE_OTTICO_DCSS_TAG = "COD_RICEVITORE_OTTICO_DCSS";
        internal const string COD_RICEVITORE_OTTICO_QUAD_TAG = "COD_RICEVITORE_OTTICO_QUAD";
        internal const string COD_RICEVITORE_OTTICO_TAG = "COD_RICEVITORE_OTTICO";
        internal const string COD_RICEVITORE_OTTICO_WB_TAG = "COD_RICEVITORE_OTTICO_WB";
        internal const string COD_STOA_TAG = "COD_STOA";
        internal const string COD_TAPPO_TAG = "COD_TAPPO";
        internal const string COD_TAPPO_WB_TAG = "COD_TAPPO_WB";
        internal const string COD_TRASMETTITORE_OTTICO_TAG = "COD_TRASMETTITORE_OTTICO";
        internal const string COD_TRASMETTITORE_OTTICO_WB_TAG = "COD_TRASMETTITORE_OTTICO_WB";
        internal const string COMPONENTI_HOSPITALITY_TAG = "COMPONENTI_HOSPITALITY";
        /// <summary>
        /// DISTANZA_ names stand for distances read from the file rather than product codes; only
        /// the element name is fixed here, not the unit or type of the value.
        /// </summary>
        internal const string DISTANZA_ANTENNA_CENTRALE_TAG = "DISTANZA_ANTENNA_CENTRALE";
        internal const string DISTANZA_CENTRALE_TESTASCALA_TAG = "DISTANZA_CENTRALE_TESTASCALA";
        internal const string DISTANZA_DISTRIBUZIONE_FTTH_TAG = "DISTANZA_DISTRIBUZIONE_FTTH";
        internal const string DISTANZA_DISTRIBUZIONE_HOTEL_TAG = "DISTANZA_DISTRIBUZIONE_HOTEL";
        internal const string DISTANZA_DISTRIBUZIONE_TAG = "DISTANZA_DISTRIBUZIONE";
        internal const string DISTANZA_GRUPPO_PRESA_HOTEL_TAG = "DISTANZA_GRUPPO_PRESA_HOTEL";
        internal const string DISTANZA_MINIMA_COLLEGAMENTI_TAG = "DISTANZA_MINIMA_COLLEGAMENTI";
        internal const string DISTANZA_PIANI_HOTEL_TAG = "DISTANZA_PIANI_HOTEL";
        internal const string DISTANZA_PIANI_TAG = "DISTANZA_PIANI";
        /// <summary>
        /// NUMERO_ names, like the others, carry only the element name; how the text inside the
        /// element is converted is decided where it is read.
        /// </summary>
        internal const string NUMERO_DERIVAZIONI_ALIMENTATE_TAG = "NUMERO_DERIVAZIONI_ALIMENTATE";
        internal const string NUMERO_PRESE_DERIVATA_TAG = "NUMERO_PRESE_DERIVATA";
        internal const string NUMERO_SWITCH_DIVISORE_TAG = "NUMERO_SWITCH_DIVISORE";
        internal const string TIPO_DISTRIBUZIONE_TAG = "TIPO_DISTRIBUZIONE";
        internal const string FIBRA_SAT_MAX_NUM_UI_TAG = "FIBRA_SAT_MAX_NUM_UI";
        internal const string TUTTI_FILTRO_TAG = "TUTTI_FILTRO";
        /// <summary>
        /// The maximum is declared before the minimum only because of alphabetical order; nothing
        /// here enforces that the minimum is less than the maximum.
        /// </summary>
        internal const string VALORE_MASSIMO_ATTENUAZIONE_TAG = "VALORE_MASSIMO_ATTENUAZIONE";
        internal const string VALORE_MINIMO_ATTENUAZIONE_TAG = "VALORE_MINIMO_ATTENUAZIONE";
        /// <summary>
        /// Names the element that holds the file's version string.
        /// </summary>
        internal const string VERSION_TAG = "VERSION";
    }
}
