/*
 * Registers the skins in the assembly holding MSCADSkin with the default DevExpress skin manager
 * on construction.
 */
using DevExpress.Skins;
using System.ComponentModel;

namespace App.Documents
{
	public sealed class SkinRegistrar : System.ComponentModel.Component
	{
		public SkinRegistrar()
		{
			global::DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(global::DevExpress.UserSkins.MSCADSkin).Assembly);
		}
	}
}
