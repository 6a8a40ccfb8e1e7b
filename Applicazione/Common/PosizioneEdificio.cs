/*
 * Records where an item sits in a building as three free-form id strings for stairwell, floor and
 * unit, and resolves them against an Impianto's Edificio. Lookups always walk the hierarchy: the
 * stairwell is found by idScala in Edificio.Scale, the floor only among that stairwell's Piani,
 * and the unit only among that floor's UnitaImmobiliari, so a floor or unit id means nothing
 * without the ids above it. Name getters return an empty string and object getters return null as
 * soon as any level is missing. Load accepts two attribute naming schemes, while Save writes only
 * the PosizioneEdificio_ one.
 */
using Applicazione.Common.Structural;
using System.Xml;

namespace Applicazione.Common
{
    public class PosizioneEdificio
    {
        //è un tipo libero
        string idScala = string.Empty;
        //è un tipo libero
        string idPiano = string.Empty;
        //è un tipo libero
        string idUnitaImmobiliare = string.Empty;

        public PosizioneEdificio()
        {
        }

        public string IdScala
        {
            get { return idScala; }
            set { idScala = value; }
        }

        public string IdPiano
        {
            get { return idPiano; }
            set { idPiano = value; }
        }

        public string IdUnitaImmobiliare
        {
            get { return idUnitaImmobiliare; }
            set { idUnitaImmobiliare = value; }
        }

        public bool IsEmpty
        {
            get
            {
                // True only when all three ids are null or empty; a position with just a floor id
                // set is not empty, even though the lookups find nothing for it without a
                // stairwell id.
                if (string.IsNullOrEmpty(idScala) && (string.IsNullOrEmpty(idPiano)) && string.IsNullOrEmpty(idUnitaImmobiliare))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// A null argument leaves the matching id unchanged rather than clearing it, so
        /// SetData(null, piano, null) updates only the floor id and keeps the stairwell and unit
        /// ids from before.
        /// </summary>
        public void SetData(Scala scala, Piano piano, UnitaImmobiliare unitaImmobiliare)
        {
            if (scala != null)
            { idScala = scala.Id; }
            if (piano != null)
            { idPiano = piano.Id; }
            if (unitaImmobiliare != null)
            { idUnitaImmobiliare = unitaImmobiliare.Id; }
        }

        public string GetNomeScala(Impianto impianto)
        {
            // List.Find returns the first stairwell whose Id equals idScala under ordinal,
            // case-sensitive string comparison; with duplicate ids the first one wins.
            Scala scala = impianto.Edificio.Scale.Find(
                delegate(Scala x)
                {
                    return (x.Id == idScala);
                });
            if (scala != null)
            { return scala.Nome; }

            return string.Empty;
        }

        public string GetNomePiano(Impianto impianto)
        {
            Scala scala = impianto.Edificio.Scale.Find(
                delegate(Scala x)
                {
                    return (x.Id == idScala);
                });

            if (scala != null)
            {
                // The floor is searched only inside the matched stairwell, so a floor with the
                // same id under a different stairwell is never returned.
                Piano piano = scala.Piani.Find(
                    delegate(Piano x)
                    {
                        return (x.Id == idPiano);
                    });
                if (piano != null)
                { return piano.Nome; }
            }
            return string.Empty;
        }

        public string GetNomeUnitaImmobiliare(Impianto impianto)
        {
            Scala scala = impianto.Edificio.Scale.Find(
                delegate(Scala x)
                {
                    return (x.Id == idScala);
                });

            if (scala != null)
            {
                Piano piano = scala.Piani.Find(
                    delegate(Piano x)
                    {
                        return (x.Id == idPiano);
                    });
                if (piano != null)
                {
                    UnitaImmobiliare unitaImmobiliare = piano.UnitaImmobiliari.Find(
                        delegate(UnitaImmobiliare x)
                        {
                            return (x.Id == idUnitaImmobiliare);
                        });
                    if (unitaImmobiliare != null)
                    { return unitaImmobiliare.Nome; }
                }
            }
            return string.Empty;
        }

        public Scala GetScala(Impianto impianto)
        {
            return impianto.Edificio.Scale.Find(
                delegate(Scala x)
                {
                    return (x.Id == idScala);
                });
        }

        public Piano GetPiano(Impianto impianto)
        {
            Scala scala = impianto.Edificio.Scale.Find(
                delegate(Scala x)
                {
                    return (x.Id == idScala);
                });

            if (scala != null)
            {
                return scala.Piani.Find(
                    delegate(Piano x)
                    {
                        return (x.Id == idPiano);
                    });
            }
            return null;
        }

        public UnitaImmobiliare GetUnitaImmobiliare(Impianto impianto)
        {
            Scala scala = impianto.Edificio.Scale.Find(
                delegate(Scala x)
                {
                    return (x.Id == idScala);
                });

            if (scala != null)
            {
                Piano piano = scala.Piani.Find(
                    delegate(Piano x)
                    {
                        return (x.Id == idPiano);
                    });
                if (piano != null)
                {
                    return piano.UnitaImmobiliari.Find(
                        delegate(UnitaImmobiliare x)
                        {
                            return (x.Id == idUnitaImmobiliare);
                        });
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a new instance and fills it through Copy, so later changes to either object do
        /// not affect the other.
        /// </summary>
        public PosizioneEdificio Clone()
        {
            PosizioneEdificio result = new PosizioneEdificio();
            result.Copy(this);
            return result;
        }

        /// <summary>
        /// A null source is ignored and leaves this instance untouched; otherwise all three ids are
        /// overwritten, empty values included.
        /// </summary>
        public void Copy(PosizioneEdificio posizioneEdificio)
        {
            if (posizioneEdificio != null)
            {
                this.idScala = posizioneEdificio.idScala;
                this.idPiano = posizioneEdificio.idPiano;
                this.idUnitaImmobiliare = posizioneEdificio.idUnitaImmobiliare;
            }
        }

        public void Load(XmlNode xmlNode)
        {
            // When the node carries an attribute named Testo.Piano, the
            // ids are read from attributes keyed by Testo.Piano, Testo.Scala and
            // Testo.UnitaImmobiliare and the method stops there.
            if (xmlNode.Attributes != null && xmlNode.Attributes[Testo.Piano] != null)
            {
                this.idPiano = Funzioni.GetAttributeString(xmlNode, Testo.Piano);
                this.idScala = Funzioni.GetAttributeString(xmlNode, Testo.Scala);
                this.idUnitaImmobiliare = Funzioni.GetAttributeString(xmlNode, Testo.UnitaImmobiliare);
                return;
            }

            // Otherwise the PosizioneEdificio_ attribute names are used, the same ones Save
            // writes, so Save followed by Load on a node with no Testo.Piano attribute restores all
            // three ids.
            this.idPiano = Funzioni.GetAttributeString(xmlNode, Testo.PosizioneEdificio_Piano);
            this.idScala = Funzioni.GetAttributeString(xmlNode, Testo.PosizioneEdificio_Scala);
            this.idUnitaImmobiliare = Funzioni.GetAttributeString(xmlNode, Testo.PosizioneEdificio_UnitaImmobiliare);
        }

        public void Save(XmlNode xmlNode)
        {
            // Always writes all three attributes, empty ids included, and only under the
            // PosizioneEdificio_ names.
            Funzioni.SetAttribute(xmlNode, Testo.PosizioneEdificio_Piano, idPiano);
            Funzioni.SetAttribute(xmlNode, Testo.PosizioneEdificio_Scala, idScala);
            Funzioni.SetAttribute(xmlNode, Testo.PosizioneEdificio_UnitaImmobiliare, idUnitaImmobiliare);
        }
    }
}
