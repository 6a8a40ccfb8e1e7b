/*
 * Abstract base for amplifier nodes: it fixes the node type and holds DAmplificatore and
 * DAmplificatoreOrizzontale. Each subclass must supply SegnaleOUT and SaturazioneValle, while
 * ImpostaGuadagnoOttimale does nothing unless overridden.
 */
namespace Applicazione.Common.Nodes
{
  using System;
  using Applicazione.Archivi.Common;
  using Applicazione.Common.Segnali;
  using Applicazione.Draw;

  public abstract class NodeAmplificatoreBase : Node
  {
    public NodeAmplificatoreBase(Impianto impianto)
      : base(impianto)
    {
      Type = Node.Types.Amplificatore;
    }

    public DAmplificatore DAmplificatore { get; set; }

    public DAmplificatoreOrizzontale DAmplificatoreOrizzontale { get; set; }

    public abstract bool SaturazioneValle { get; }

    public abstract Signal SegnaleOUT { get; }

    public virtual void ImpostaGuadagnoOttimale()
    {
    }
  }
}
