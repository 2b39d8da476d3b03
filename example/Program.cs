// A stand-in designer host: it does the part of Visual Studio or Blend that loads the design assembly, and prints
// what their toolbox and property grid would take from its AttributeTable.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;

namespace Infragistics.Controls.Grids.XamPivotGridGroupingDesign.Example
{
	/// <summary>
	/// Runs as a console program; it reads every metadata provider that the design assembly names
	/// and prints, for each attributed type, its toolbox state and its described properties.
	/// </summary>
	internal static class Program
	{
		#region Methods

		private static void Main( )
		{
			// The usage reports go to the Trace.
			Trace.Listeners.Add( new ConsoleTraceListener( ) );

			Assembly designAssembly = Assembly.Load( "Infragistics.Controls.Grids.XamPivotGridGrouping.Design" );
			// The assembly may carry several ProvideMetadata attributes, so each named provider is
			// read in turn.
			foreach( ProvideMetadataAttribute metadata in designAssembly.GetCustomAttributes<ProvideMetadataAttribute>( ) )
			{
				// Passing true lets a provider with a non-public parameterless constructor be
				// created.
				var provider = (IProvideAttributeTable)Activator.CreateInstance( metadata.MetadataProviderType, true );
				// Reading the table is what emits the usage reports, so the trace listener above
				// must be added first.
				AttributeTable table = provider.AttributeTable;

				// Sorting by full name gives a stable print order.
				foreach( Type type in table.AttributedTypes.OrderBy( type => type.FullName ) )
				{
					Attribute[] typeAttributes = table.GetCustomAttributes( type ).ToArray( );
					// All is true on an empty sequence, so a type with no
					// ToolboxBrowsableAttribute prints as shown; a CanBeAdded behaviour prints as
					// hidden.
					bool shown = typeAttributes.OfType<ToolboxBrowsableAttribute>( ).All( attribute => attribute.Browsable );
					// Names the remaining type-level attributes, for example "; RequestData".
					string others = string.Concat( typeAttributes.Where( attribute => !( attribute is ToolboxBrowsableAttribute ) ).Select( attribute => "; " + attribute.GetType( ).Name ) );
					Console.WriteLine( "{0}: toolbox {1}{2}", type.FullName, shown ? "shows it" : "hides it", others );

					foreach( PropertyInfo property in type.GetProperties( ) )
					{
						Attribute[] attributes = table.GetCustomAttributes( type, property.Name ).ToArray( );
						// Properties that were given no attributes are skipped.
						if( attributes.Length == 0 )
							continue;

						CategoryAttribute category = attributes.OfType<CategoryAttribute>( ).FirstOrDefault( );
						// Single throws unless a described property has exactly one display name
						// and one description; the category is optional and printed in brackets.
						Console.WriteLine( "\t{0}{1}: {2}",
							attributes.OfType<DisplayNameAttribute>( ).Single( ).DisplayName,
							category == null ? "" : " [" + category.Category + "]",
							attributes.OfType<DescriptionAttribute>( ).Single( ).Description );
					}
				}
			}
		}

		#endregion Methods
	}
}
