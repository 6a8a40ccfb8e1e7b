/*
 * Represents one diagnostic finding: a code from CodiciSegnalazioni, up to four text values and an
 * attached object. The full constructor stores these, and LoadData turns the code into a display
 * code string, a severity and a description. The description comes from the ErrorCodes resource
 * text, with the text values put into its placeholders. The severity then picks the group caption
 * from ResStringheDiagnostica and the numeric indices, and DiagnosticaManager reads it to decide
 * the overall outcome.
 */
using Applicazione.Properties;

namespace Applicazione.Diagnostica
{
    internal sealed class Segnalazione
    {
        /// <summary>
        /// NULL has no case in LoadData, so a finding built with it keeps severity ERROR and an
        /// empty code and description.
        /// </summary>
        public enum CodiciSegnalazioni
        {
            NULL,
            P001,
            P002,
            P003,
            P004,
            P005,
            P006,
            P007,
            P008,
            P009,
            S001,
            S002,
            S003,
            S004,
            F001,
            F002,
            F003
        }

        /// <summary>
        /// The numeric values ERROR 0, WARNING 1 and INFORMAZIONE 2 are what TipoSegnalazioneIx and
        /// GruppoIx expose, so reordering the members changes those indices.
        /// </summary>
        public enum TipiSegnalazione
        {
            ERROR,
            WARNING,
            INFORMAZIONE
        }

        /// <summary>
        /// The code LoadData switches on; the parameterless constructor leaves it at NULL.
        /// </summary>
        private CodiciSegnalazioni codiceSegnalazione;
        private string nomeOggetto = string.Empty;
        private string nomePiano = string.Empty;
        private string descTipoFascio = string.Empty;
        /// <summary>
        /// Values for the description placeholders in order. DiagnosticaManager passes the node
        /// name as the first and the floor name as the second, and for receivers the unit name as
        /// the third.
        /// </summary>
        private string valueString1 = string.Empty;
        private string valueString2 = string.Empty;
        private string valueString3 = string.Empty;
        private string valueString4 = string.Empty;

        #region Costruttori
        /// <summary>
        /// Leaves everything at defaults and skips LoadData, so the severity is ERROR (the zero
        /// value) and CodiceErrore and Descrizione are null rather than empty.
        /// </summary>
        public Segnalazione()
        { }

        /// <summary>
        /// The shorter constructors all chain to the six-argument one, filling missing text values
        /// with empty strings and a missing data object with null.
        /// </summary>
        public Segnalazione(CodiciSegnalazioni codiceSegnalazione)
            : this(codiceSegnalazione, null, string.Empty, string.Empty, string.Empty, string.Empty)
        { }

        public Segnalazione(CodiciSegnalazioni codiceSegnalazione, object data)
            : this(codiceSegnalazione, data, string.Empty, string.Empty, string.Empty, string.Empty)
        { }

        public Segnalazione(CodiciSegnalazioni codiceSegnalazione, object data, string valueString1)
            : this(codiceSegnalazione, data, valueString1, string.Empty, string.Empty, string.Empty)
        { }

        public Segnalazione(CodiciSegnalazioni codiceSegnalazione, object data, string valueString1, string valueString2)
            : this(codiceSegnalazione, data, valueString1, valueString2, string.Empty, string.Empty)
        { }

        public Segnalazione(CodiciSegnalazioni codiceSegnalazione, object data, string valueString1, string valueString2, string valueString3)
            : this(codiceSegnalazione, data, valueString1, valueString2, valueString3, string.Empty)
        { }

        /// <summary>
        /// The defaults are set first because LoadData overwrites them only for known codes;
        /// codiceSegnalazione has to be assigned before the call since LoadData switches on it.
        /// </summary>
        public Segnalazione(CodiciSegnalazioni codiceSegnalazione, object data, string valueString1, string valueString2, string valueString3, string valueString4)
        {
            this.TipoSegnalazione = TipiSegnalazione.ERROR;
            this.CodiceErrore = string.Empty;
            this.Descrizione = string.Empty;
            this.Data = data;
            this.valueString1 = valueString1;
            this.valueString2 = valueString2;
            this.valueString3 = valueString3;
            this.valueString4 = valueString4;
            this.codiceSegnalazione = codiceSegnalazione;
            this.LoadData();
        }

        #endregion Costruttori

        #region Proprietà

        /// <summary>
        /// Starts as ERROR and is set by LoadData, but the public setter lets callers change it
        /// later, which also changes the group caption and both indices.
        /// </summary>
        public TipiSegnalazione TipoSegnalazione { get; set; }
        public string CodiceErrore { get; set; }
        public string Descrizione { get; set; }
        /// <summary>
        /// The node the finding refers to, as passed by the caller, for example a switch, a switch
        /// output, an outlet or an optical receiver.
        /// </summary>
        public object Data { get; set; }

        public int TipoSegnalazioneIx
        {
            get { return (int)this.TipoSegnalazione; }
        }

        /// <summary>
        /// Returns the same number as TipoSegnalazioneIx, so findings are grouped by severity.
        /// </summary>
        public int GruppoIx
        {
            get { return (int)this.TipoSegnalazione; }
        }

        public TipiSegnalazione Gruppo => this.TipoSegnalazione;

        public string GruppoSegnalazione
        {
            // Maps severity to the localized group caption; the lookup uses
            // ResStringheDiagnostica.Culture, or the current UI culture when that is null.
            get
            {
                string ret = string.Empty;
                switch (this.TipoSegnalazione)
                {
                    case TipiSegnalazione.ERROR:
                        ret = ResStringheDiagnostica.Errori;
                        break;

                    case TipiSegnalazione.WARNING:
                        ret = ResStringheDiagnostica.Warning;
                        break;

                    case TipiSegnalazione.INFORMAZIONE:
                        ret = ResStringheDiagnostica.Informazioni;
                        break;
                }
                return ret;
            }
        }

        /// <summary>
        /// Fills CodiceErrore, TipoSegnalazione and Descrizione from the code: P001 to P009 are
        /// errors, and S001 to S004 and F001 to F003 are warnings.
        /// </summary>
        private void LoadData()
        {
            switch (this.codiceSegnalazione)
            {
                case CodiciSegnalazioni.P001:
                    this.CodiceErrore = "P001";
                    this.TipoSegnalazione = TipiSegnalazione.ERROR;
                    // P001 and P002 fill {0} and {1} of their texts; P003 to P009 below use the
                    // resource text as it is, without formatting.
                    this.Descrizione = string.Format(ErrorCodes.P001, valueString1, valueString2);
                    break;

                case CodiciSegnalazioni.P002:
                    this.CodiceErrore = "P002";
                    this.TipoSegnalazione = TipiSegnalazione.ERROR;
                    this.Descrizione = string.Format(ErrorCodes.P002, valueString1, valueString2);
                    break;

                case CodiciSegnalazioni.P003:
                    this.CodiceErrore = "P003";
                    this.TipoSegnalazione = TipiSegnalazione.ERROR;
                    this.Descrizione = ErrorCodes.P003;
                    break;

                case CodiciSegnalazioni.P004:
                    this.CodiceErrore = "P004";
                    this.TipoSegnalazione = TipiSegnalazione.ERROR;
                    this.Descrizione = ErrorCodes.P004;
                    break;

                case CodiciSegnalazioni.P005:
                    this.CodiceErrore = "P005";
                    this.TipoSegnalazione = TipiSegnalazione.ERROR;
                    this.Descrizione = ErrorCodes.P005;
                    break;

                case CodiciSegnalazioni.P006:
                    this.CodiceErrore = "P006";
                    this.TipoSegnalazione = TipiSegnalazione.ERROR;
                    this.Descrizione = ErrorCodes.P006;
                    break;

                case CodiciSegnalazioni.P007:
                    this.CodiceErrore = "P007";
                    this.TipoSegnalazione = TipiSegnalazione.ERROR;
                    this.Descrizione = ErrorCodes.P007;
                    break;

                case CodiciSegnalazioni.P008:
                    this.CodiceErrore = "P008";
                    this.TipoSegnalazione = TipiSegnalazione.ERROR;
                    this.Descrizione = ErrorCodes.P008;
                    break;

                case CodiciSegnalazioni.P009:
                    this.CodiceErrore = "P009";
                    this.TipoSegnalazione = TipiSegnalazione.ERROR;
                    this.Descrizione = ErrorCodes.P009;
                    break;
				case CodiciSegnalazioni.S001:
					this.CodiceErrore = "S001";
					this.TipoSegnalazione = TipiSegnalazione.WARNING;
					// A null text value passed here is formatted by string.Format as an empty
					// string.
					this.Descrizione = string.Format(ErrorCodes.S001, valueString1, valueString2);
					break;

				case CodiciSegnalazioni.S002:
					this.CodiceErrore = "S002";
					this.TipoSegnalazione = TipiSegnalazione.WARNING;
					this.Descrizione = string.Format(ErrorCodes.S002, valueString1, valueString2);
					break;

				case CodiciSegnalazioni.S003:
					this.CodiceErrore = "S003";
					this.TipoSegnalazione = TipiSegnalazione.WARNING;
					this.Descrizione = string.Format(ErrorCodes.S003, valueString1, valueString2, valueString3, valueString4);
					break;

				case CodiciSegnalazioni.S004:
					this.CodiceErrore = "S004";
					this.TipoSegnalazione = TipiSegnalazione.WARNING;
					this.Descrizione = string.Format(ErrorCodes.S004, valueString1, valueString2);
					break;

                case CodiciSegnalazioni.F001:
                    this.CodiceErrore = "F001";
                    this.TipoSegnalazione = TipiSegnalazione.WARNING;
                    this.Descrizione = string.Format(ErrorCodes.F001, valueString1, valueString2);
                    break;

                case CodiciSegnalazioni.F002:
                    this.CodiceErrore = "F002";
                    this.TipoSegnalazione = TipiSegnalazione.WARNING;
                    // F002 and F003 also pass the third text value for {2}; for F003
                    // DiagnosticaManager passes only two values, so {2} becomes empty.
                    this.Descrizione = string.Format(ErrorCodes.F002, valueString1, valueString2, valueString3);
                    break;

                case CodiciSegnalazioni.F003:
                    this.CodiceErrore = "F003";
                    this.TipoSegnalazione = TipiSegnalazione.WARNING;
                    this.Descrizione = string.Format(ErrorCodes.F003, valueString1, valueString2, valueString3);
                    break;
            }
        }

        #endregion Proprietà
    }
}
