/*
 * Checks the design-time metadata built by the grouping design assembly against fixed counts and
 * the assembly's own string resources. The static fields are shared by all tests, but ReadTable
 * creates a new provider instance on each call. One test checks that every attributed type is
 * hidden from the toolbox and probes the provider's private toolbox-attribute factory by
 * reflection. Another checks the display name, description and category of every public property.
 * The third captures Trace output while the table is read, to find the usage report.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Infragistics.Controls.Grids;
using Infragistics.Windows.Design;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Xunit;

namespace Infragistics.Controls.Grids.XamPivotGridGroupingDesign.Tests
{
	// Joins the design assembly as a designer does: its ProvideMetadata attribute names the class to create.
	public class MetadataStoreTests
	{
		#region Member Variables

		private static readonly Assembly _designAssembly = Assembly.Load( "Infragistics.Controls.Grids.XamPivotGridGrouping.Design" );
		/// <summary>
		/// GetCustomAttribute throws AmbiguousMatchException if more than one ProvideMetadata
		/// attribute is present; if there is none, type initialisation fails on the null result.
		/// </summary>
		private static readonly Type _providerType = _designAssembly.GetCustomAttribute<ProvideMetadataAttribute>( ).MetadataProviderType;
		/// <summary>
		/// Uses the same resource base name as SR, so the expected texts come from the design
		/// assembly itself.
		/// </summary>
		private static readonly ResourceManager _strings = new ResourceManager( "Infragistics.Controls.Grids.XamPivotGridGroupingDesign.strings", _designAssembly );

		#endregion Member Variables

		#region Methods

		private static AttributeTable ReadTable( )
		{
			return ( (IProvideAttributeTable)Activator.CreateInstance( _providerType, true ) ).AttributeTable;
		}

		[Fact]
		public void HidesEachControlTypeFromTheToolbox( )
		{
			AttributeTable table = ReadTable( );

			// Counts distinct types, whether they carry type-level attributes or only member-level
			// ones.
			Assert.Equal( 39, table.AttributedTypes.Count( ) );
			foreach( Type type in table.AttributedTypes )
				Assert.False( Assert.Single( table.GetCustomAttributes( type ).OfType<ToolboxBrowsableAttribute>( ) ).Browsable, type.FullName );

			// Inside Visual Studio: the behaviour enum where the designer has it, else No.
			MethodInfo construct = _providerType.GetMethod( "ConstructToolboxBrowsableAttribute", BindingFlags.NonPublic | BindingFlags.Static );
			// The five booleans are passed positionally. This test shows only that changing the
			// second from true to false makes the method return the shared No instead of a new
			// attribute.
			var withBehavior = (ToolboxBrowsableAttribute)construct.Invoke( null, new object[] { true, true, true, false, false } );
			Assert.Equal( ToolboxBrowsableBehavior.Disabled, withBehavior.Behavior );
			// No also has Disabled behaviour, so only reference identity shows that the enum
			// constructor was used.
			Assert.NotSame( ToolboxBrowsableAttribute.No, withBehavior );
			Assert.Same( ToolboxBrowsableAttribute.No, construct.Invoke( null, new object[] { true, false, true, false, false } ) );
		}

		[Fact]
		public void DescribesEachPropertyFromTheResources( )
		{
			AttributeTable table = ReadTable( );
			string category = _strings.GetString( "XamPivotGridGrouping_Properties" );
			int count = 0;

			foreach( Type type in table.AttributedTypes )
				foreach( PropertyInfo property in type.GetProperties( ) )
				{
					Attribute[] attributes = table.GetCustomAttributes( type, property.Name ).ToArray( );
					// For example, "XamPivotGridGrouping_UseRowGroupByView_Property".
					string description = _strings.GetString( type.Name + "_" + property.Name + "_Property" );
					// Unlike the host, this test skips no property: each public property must
					// carry a description and a display name.
					count++;
					Assert.False( string.IsNullOrEmpty( description ), type.Name + "." + property.Name );
					Assert.Equal( description, attributes.OfType<DescriptionAttribute>( ).Single( ).Description );
					Assert.Equal( property.Name, attributes.OfType<DisplayNameAttribute>( ).Single( ).DisplayName );
					// Only XamPivotGridGrouping's properties are checked for a category.
					if( type == typeof( XamPivotGridGrouping ) )
						Assert.Equal( category, attributes.OfType<CategoryAttribute>( ).Single( ).Category );
				}

			Assert.Equal( 52, count );
			Assert.False( string.IsNullOrEmpty( category ) );
		}

		[Fact]
		public void ReportsUsage( )
		{
			var writer = new StringWriter( );
			var listener = new TextWriterTraceListener( writer );
			Trace.Listeners.Add( listener );
			AttributeTable table;
			try
			{
				table = ReadTable( );
			}
			finally
			{
				// Removing the listener in finally keeps it off the global listener list even if
				// reading the table fails.
				Trace.Listeners.Remove( listener );
			}

			// Trace.WriteLine with a category writes "category: message", giving "Usage report:
			// <assembly name>: <action>".
			Assert.Contains( "Usage report: Infragistics.Controls.Grids.XamPivotGridGrouping: Read attributes", writer.ToString( ) );
			foreach( Type type in new[] { typeof( XamPivotGridGrouping ), typeof( XamDataSelectorGrouping ), typeof( XamPivotGridGroupingCommandSource ) } )
				Assert.Equal( type.Name, table.GetCustomAttributes( type ).OfType<RequestData>( ).Single( ).Action );
			// No attributed type other than these three carries a RequestData.
			Assert.Equal( 3, table.AttributedTypes.Count( type => table.GetCustomAttributes( type ).OfType<RequestData>( ).Any( ) ) );
		}

		#endregion Methods
	}
}
