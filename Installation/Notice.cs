/*
 * Builds a notice from a kind, an optional data object and up to four text values, and fills in
 * its code, severity level and description from that kind. The full constructor stores the inputs,
 * sets a default level, then calls FillDetails, which picks a code string and a level from
 * embedded data and a text from the Messages resources. Level properties then expose that level as
 * a number or as a SeverityLevel group string.
 */
namespace Installation {
    internal class Notice {
        private Notice.NoticeKind _kind;
        private Notice.NoticeLevel _tipoSegnalazione;
        private string _codiceErrore;
        private string _descrizione;
        private object _data;
        /// <summary>
        /// The value fields start as string.Empty, but the code and description fields start as
        /// null; only the parameterless constructor leaves them that way.
        /// </summary>
        private string _primoValore = string.Empty;
        private string _secondoValore = string.Empty;
        private string _terzoValore = string.Empty;
        private string _quartoValore = string.Empty;

        #region Costruttori

        /// <summary>
        /// Skips FillDetails, so the kind stays None, the level is Errors (the zero enum value),
        /// and CodiceErrore and Descrizione remain null rather than empty.
        /// </summary>
        public Notice() {
        }

        /// <summary>
        /// Each shorter overload chains to the six-argument constructor and pads the missing values
        /// with string.Empty, so every path except the parameterless one runs FillDetails.
        /// </summary>
        public Notice(Notice.NoticeKind kind)
            : this(kind, null, string.Empty, string.Empty, string.Empty, string.Empty) {
        }

        public Notice(Notice.NoticeKind kind, object data)
            : this(kind, data, string.Empty, string.Empty, string.Empty, string.Empty) {
        }

        public Notice(Notice.NoticeKind kind, object data, string first)
            : this(kind, data, first, string.Empty, string.Empty, string.Empty) {
        }

        public Notice(Notice.NoticeKind kind, object data, string first, string second)
            : this(kind, data, first, second, string.Empty, string.Empty) {
        }

        public Notice(Notice.NoticeKind kind, object data, string first, string second, string third)
            : this(kind, data, first, second, third, string.Empty) {
        }

        /// <summary>
        /// The order matters: the default level is set before FillDetails so that kinds without a
        /// case keep it, and the values and _kind are stored first because FillDetails reads them.
        /// </summary>
        public Notice(Notice.NoticeKind kind, object data, string first, string second, string third, string fourth) {
            // The default level comes from embedded data rather than a literal, so which
            // NoticeLevel a None notice carries depends on that stored number.
            TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106535);
            CodiceErrore = string.Empty;
            Descrizione = string.Empty;
            Data = data;
            _primoValore = first;
            _secondoValore = second;
            _terzoValore = third;
            _quartoValore = fourth;
            // FillDetails switches on _kind, so this assignment must come before the call.
            _kind = kind;
            FillDetails();
        }

        #endregion

        #region Proprietà

        public Notice.NoticeLevel TipoSegnalazione {
            get { return _tipoSegnalazione; }
            set { _tipoSegnalazione = value; }
        }

        public string CodiceErrore {
            get { return _codiceErrore; }
            set { _codiceErrore = value; }
        }

        public string Descrizione {
            get { return _descrizione; }
            set { _descrizione = value; }
        }

        public object Data {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Returns the level's enum number, for example 1 for Warnings.
        /// </summary>
        public int TipoSegnalazioneIx {
            get { return (int)TipoSegnalazione; }
        }

        /// <summary>
        /// Computes exactly the same number as TipoSegnalazioneIx.
        /// </summary>
        public int GruppoIx {
            get { return (int)TipoSegnalazione; }
        }

        /// <summary>
        /// Maps each of the three named levels to its SeverityLevel string; any other number cast
        /// into NoticeLevel falls through the switch and yields string.Empty.
        /// </summary>
        public string GruppoSegnalazione {
            get {
                string gruppo = string.Empty;
                switch (TipoSegnalazione) {
                    case Notice.NoticeLevel.Errors:
                        gruppo = SeverityLevel.Errori;
                        break;
                    case Notice.NoticeLevel.Warnings:
                        gruppo = SeverityLevel.Warning;
                        break;
                    case Notice.NoticeLevel.Information:
                        gruppo = SeverityLevel.Informazioni;
                        break;
                }
                return gruppo;
            }
        }

        #endregion /* Proprietà */

        /// <summary>
        /// Each case sets a code, a level and a description, then returns at once. The code is read
        /// with the same ReadPackedString argument that the matching Messages property passes as
        /// its resource key; for example, FirstInvalid uses 126401, as ProblemMessageOne does.
        /// </summary>
        private void FillDetails() {
            switch (_kind) {
                case Notice.NoticeKind.FirstInvalid:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126401);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106471);
                    // Only the first two values reach string.Format, so this resource text may use
                    // the placeholders {0} and {1}. A higher index would throw FormatException
                    // when the notice is built.
                    Descrizione = string.Format(Messages.ProblemMessageOne, _primoValore, _secondoValore);
                    return;
                case Notice.NoticeKind.SecondInvalid:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126410);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106475);
                    Descrizione = string.Format(Messages.ProblemMessageTwo, _primoValore, _secondoValore);
                    return;
                case Notice.NoticeKind.MissingPath:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126419);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106479);
                    // MissingPath through Overflow use the resource text unchanged, so any values
                    // passed to the constructor are ignored for these kinds.
                    Descrizione = Messages.ProblemMessageThree;
                    return;
                case Notice.NoticeKind.BadFormat:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126428);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106483);
                    Descrizione = Messages.ProblemMessageFour;
                    return;
                case Notice.NoticeKind.Unavailable:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126437);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106487);
                    Descrizione = Messages.ProblemMessageFive;
                    return;
                case Notice.NoticeKind.Timeout:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126446);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106491);
                    Descrizione = Messages.ProblemMessageSix;
                    return;
                case Notice.NoticeKind.Rejected:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126455);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106495);
                    Descrizione = Messages.ProblemMessageSeven;
                    return;
                case Notice.NoticeKind.Expired:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126464);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106499);
                    Descrizione = Messages.ProblemMessageEight;
                    return;
                case Notice.NoticeKind.Overflow:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126473);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106503);
                    Descrizione = Messages.ProblemMessageNine;
                    return;
                case Notice.NoticeKind.Required:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126482);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106507);
                    // The summary kinds format with the first two values, like FirstInvalid and
                    // SecondInvalid.
                    Descrizione = string.Format(Messages.SummaryMessageOne, _primoValore, _secondoValore);
                    return;
                case Notice.NoticeKind.Mismatch:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126491);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106511);
                    Descrizione = string.Format(Messages.SummaryMessageTwo, _primoValore, _secondoValore);
                    return;
                case Notice.NoticeKind.Conflict:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126500);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106515);
                    Descrizione = string.Format(Messages.SummaryMessageThree, _primoValore, _secondoValore);
                    return;
                case Notice.NoticeKind.Duplicate:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126509);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106519);
                    Descrizione = string.Format(Messages.SummaryMessageFour, _primoValore, _secondoValore);
                    return;
                case Notice.NoticeKind.Exceeded:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126518);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106523);
                    Descrizione = string.Format(Messages.FaultMessageOne, _primoValore, _secondoValore);
                    return;
                case Notice.NoticeKind.Restricted:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126527);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106527);
                    // Restricted and Other are the only kinds that pass the third value, so their
                    // texts may use {0} to {2}. The fourth value is not passed to any message.
                    Descrizione = string.Format(Messages.FaultMessageTwo, _primoValore, _secondoValore, _terzoValore);
                    return;
                case Notice.NoticeKind.Other:
                    CodiceErrore = ResourceDataReader.ReadPackedString(126536);
                    TipoSegnalazione = (Notice.NoticeLevel)EmbeddedData2.ReadInt32(106531);
                    Descrizione = string.Format(Messages.FaultMessageThree, _primoValore, _secondoValore, _terzoValore);
                    return;
                // None, and any number cast to NoticeKind outside 1 to 16, leave CodiceErrore and
                // Descrizione as string.Empty and the level at the constructor's default.
                case Notice.NoticeKind.None:
                default:
                    return;
            }
        }

        /// <summary>
        /// The numbers are explicit, so an int cast to this type selects the FillDetails case with
        /// the same number. For example, 7 selects Rejected.
        /// </summary>
        public enum NoticeKind : int {
            None = 0,
            FirstInvalid = 1,
            SecondInvalid = 2,
            MissingPath = 3,
            BadFormat = 4,
            Unavailable = 5,
            Timeout = 6,
            Rejected = 7,
            Expired = 8,
            Overflow = 9,
            Required = 10,
            Mismatch = 11,
            Conflict = 12,
            Duplicate = 13,
            Exceeded = 14,
            Restricted = 15,
            Other = 16,
        }

        /// <summary>
        /// Errors is 0, which is also the value a Notice built with the parameterless constructor
        /// reports through TipoSegnalazioneIx and GruppoIx.
        /// </summary>
        public enum NoticeLevel : int {
            Errors = 0,
            Warnings = 1,
            Information = 2,
        }
    }
}
