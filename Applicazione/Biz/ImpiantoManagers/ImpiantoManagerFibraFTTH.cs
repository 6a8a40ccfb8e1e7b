/*
 * Optical-fibre FTTH installation manager with no behaviour of its own: every rule and element
 * check comes from the fibre TV/SAT manager it derives from.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Language;
using VectorDraw.Geometry;

namespace Applicazione.Biz.ImpiantoManagers
{
	internal sealed class ImpiantoManagerFibraFTTH : ImpiantoManagerFibraTVSAT
	{
		#region Constructor
		public ImpiantoManagerFibraFTTH(Documento documento) : base(documento) { }
		#endregion
	}
}
