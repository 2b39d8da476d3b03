/*
 * Looks up strings by name in the embedded strings resource through one shared ResourceManager,
 * which uses the current UI culture and gives null for an unknown name.
 */
using System.Resources;

namespace Infragistics.Controls.Grids.XamPivotGridGroupingDesign
{
	internal static class SR
	{
		#region Member Variables

		private static readonly ResourceManager _resourceManager = new ResourceManager( "Infragistics.Controls.Grids.XamPivotGridGroupingDesign.strings", typeof( SR ).Assembly );

		#endregion Member Variables

		#region Methods

		public static string GetString( string name )
		{
			return _resourceManager.GetString( name );
		}

		#endregion Methods
	}
}
