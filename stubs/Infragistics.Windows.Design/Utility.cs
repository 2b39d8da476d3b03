// Stand-in for Infragistics' shared design-time library, whose usage reports go to an analytics server
// that can't be had here: each report is written to the Trace instead of being sent.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Windows.Design.Metadata;

namespace Infragistics.Windows.Design
{
	public class RequestData : Attribute
	{
		public RequestData( Assembly assembly, string action )
		{
			Assembly = assembly;
			Action = action;
		}

		public Assembly Assembly { get; }

		public string Action { get; }
	}

	public static class Utility
	{
		public static void SendWebRequest( RequestData data )
		{
			Trace.WriteLine( data.Assembly.GetName( ).Name + ": " + data.Action, "Usage report" );
		}

		public static void AddTelemetryAttributes( AttributeTableBuilder builder, Type type )
		{
			builder.AddCustomAttributes( type, new RequestData( type.Assembly, type.Name ) );
		}
	}

	public class CategoryAttributeAnalytics : CategoryAttribute
	{
		private readonly Assembly _assembly;
		private readonly string _controlName;

		public CategoryAttributeAnalytics( string category, Assembly assembly, string controlName )
			: base( category )
		{
			_assembly = assembly;
			_controlName = controlName;
		}

		// CategoryAttribute asks for this once, the first time its Category is read.
		protected override string GetLocalizedString( string value )
		{
			Utility.SendWebRequest( new RequestData( _assembly, _controlName ) );
			return base.GetLocalizedString( value );
		}
	}
}
