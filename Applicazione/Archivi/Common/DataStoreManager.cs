/*
 * Reads catalogue elements (taps, splitters, headends, cables and TV, radio and satellite outlets)
 * out of the archives held by DataStoreManager. Each category has a getter that takes an archive
 * source and a document and returns every element of that category not flagged Nascosto. For taps,
 * splitters and cables a second getter takes a list of hospitality components and looks up each
 * valid component code in the Standard archive. Every result goes through
 * ObjectCopyUtility<T>.DeepCopy before it is returned.
 */
using static Applicazione.Common.ImpiantoWizard;
using static Applicazione.Global.Core;
using System.Collections.Generic;
using System.ServiceModel;

namespace Applicazione.Archivi.Common
{
    partial class DataStoreManager
    {
        #region Constructors
        /// <summary>
        /// The parameterless constructor is private, so instances can only be created from inside
        /// the class.
        /// </summary>
        DataStoreManager() { }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the taps of the chosen archive. A null Nascosto counts as not hidden, so only
        /// elements explicitly flagged true are dropped. The cast to DeDerivatore assumes the
        /// Derivatori set holds only taps.
        /// </summary>
        public static List<DeDerivatore> GetDerivatori(ImpiantoWizard.ArchiviWizard origine, Documento documento)
        {
            List<DataElement> des = Archivi[origine, documento].Derivatori.FindAll(x => !(x.Nascosto ?? false));
            return ObjectCopyUtility<DeDerivatore>.DeepCopy(des.ConvertAll(x => (DeDerivatore)x));
        }

        /// <summary>
        /// Always searches the Standard archive, whatever source the rest of the program uses, and
        /// keeps the order of the component list. Components with Valido false are skipped. Codes
        /// with no matching article are skipped without error. A code listed twice yields the
        /// element twice.
        /// </summary>
        public static List<DeDerivatore> GetDerivatori(List<Impianto.ComponentiHospitalityCodice> componenti, Documento documento)
        {
            List<DataElement> des = new List<DataElement>();
            foreach (Impianto.ComponentiHospitalityCodice accessorio in componenti)
            {
                if (!accessorio.Valido)
                    continue;

                // Find returns the first element whose article code equals the component's
                // InfoAccessori. A null article code is compared through ?? so the lambda never
                // dereferences null.
                DataElement data = Archivi[DataStoreManager.ArchiviWizard.Standard, documento].Derivatori.Find(x => (x.CodiceArticolo ?? "") == accessorio.InfoAccessori);
                if (data == null)
                    continue;

                des.Add(data);
            }

            return ObjectCopyUtility<DeDerivatore>.DeepCopy(des.ConvertAll(x => (DeDerivatore)x));
        }

        /// <summary>
        /// Same filtering as GetDerivatori, applied to the Divisori set.
        /// </summary>
        public static List<DeDivisore> GetDivisori(ImpiantoWizard.ArchiviWizard origine, Documento documento)
        {
            List<DataElement> des = Archivi[origine, documento].Divisori.FindAll(x => !(x.Nascosto ?? false));
            return ObjectCopyUtility<DeDivisore>.DeepCopy(des.ConvertAll(x => (DeDivisore)x));
        }

        /// <summary>
        /// Same lookup as the hospitality overload of GetDerivatori, applied to splitters in the
        /// Standard archive.
        /// </summary>
        public static List<DeDivisore> GetDivisori(List<Impianto.ComponentiHospitalityCodice> componenti, Documento documento)
        {
            List<DataElement> des = new List<DataElement>();
            foreach (Impianto.ComponentiHospitalityCodice accessorio in componenti)
            {
                if (!accessorio.Valido)
                    continue;

                DataElement data = Archivi[DataStoreManager.ArchiviWizard.Standard, documento].Divisori.Find(x => (x.CodiceArticolo ?? "") == accessorio.InfoAccessori);
                if (data == null)
                    continue;

                des.Add(data);
            }

            return ObjectCopyUtility<DeDivisore>.DeepCopy(des.ConvertAll(x => (DeDivisore)x));
        }

        public static List<DeCentralino> GetCentralini(ImpiantoWizard.ArchiviWizard origine, Documento documento)
        {
            List<DataElement> des = Archivi[origine, documento].Centralini.FindAll(x => !(x.Nascosto ?? false));
            return ObjectCopyUtility<DeCentralino>.DeepCopy(des.ConvertAll(x => (DeCentralino)x));
        }

        public static List<DeCavo> GetCavi(ImpiantoWizard.ArchiviWizard origine, Documento documento)
        {
            List<DataElement> des = Archivi[origine, documento].Cavi.FindAll(x => !(x.Nascosto ?? false));
            return ObjectCopyUtility<DeCavo>.DeepCopy(des.ConvertAll(x => (DeCavo)x));
        }

        /// <summary>
        /// Same lookup as the hospitality overload of GetDerivatori, applied to cables in the
        /// Standard archive.
        /// </summary>
        public static List<DeCavo> GetCavi(List<Impianto.ComponentiHospitalityCodice> componenti, Documento documento)
        {
            List<DataElement> des = new List<DataElement>();
            foreach (Impianto.ComponentiHospitalityCodice accessorio in componenti)
            {
                if (!accessorio.Valido)
                    continue;

                DataElement data = Archivi[DataStoreManager.ArchiviWizard.Standard, documento].Cavi.Find(x => (x.CodiceArticolo ?? "") == accessorio.InfoAccessori);
                if (data == null)
                    continue;

                des.Add(data);
            }

            return ObjectCopyUtility<DeCavo>.DeepCopy(des.ConvertAll(x => (DeCavo)x));
        }

        public static List<DePresaRadio> GetPreseRadio(ImpiantoWizard.ArchiviWizard origine, Documento documento)
        {

            List<DataElement> des = Archivi[origine, documento].PreseRadio.FindAll(x => !(x.Nascosto ?? false));
            return ObjectCopyUtility<DePresaRadio>.DeepCopy(des.ConvertAll(x => (DePresaRadio)x));
        }

        public static List<DePresaTV> GetPreseTV(ImpiantoWizard.ArchiviWizard origine, Documento documento)
        {
            List<DataElement> des = Archivi[origine, documento].PreseTV.FindAll(x => !(x.Nascosto ?? false));
            return ObjectCopyUtility<DePresaTV>.DeepCopy(des.ConvertAll(x => (DePresaTV)x));
        }

        public static List<DePresaSAT> GetPreseSAT(ImpiantoWizard.ArchiviWizard origine, Documento documento)
        {
            List<DataElement> des = Archivi[origine, documento].PreseSAT.FindAll(x => !(x.Nascosto ?? false));
            return ObjectCopyUtility<DePresaSAT>.DeepCopy(des.ConvertAll(x => (DePresaSAT)x));
        }

        #endregion
    }
}
