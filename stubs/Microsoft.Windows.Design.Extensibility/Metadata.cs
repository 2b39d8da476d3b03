// Stand-in for the metadata part of Microsoft.Windows.Design.Extensibility, the Visual Studio / Blend
// designer's extensibility API, which can't be had here: only the members that the design assembly
// and its host call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Windows.Design.Metadata
{
	[AttributeUsage( AttributeTargets.Assembly, AllowMultiple = true )]
	public sealed class ProvideMetadataAttribute : Attribute
	{
		public ProvideMetadataAttribute( Type metadataProviderType )
		{
			MetadataProviderType = metadataProviderType;
		}

		public Type MetadataProviderType { get; }
	}

	public interface IProvideAttributeTable
	{
		AttributeTable AttributeTable { get; }
	}

	public sealed class AttributeTableBuilder
	{
		private readonly List<(Type Type, string MemberName, Attribute Attribute)> _entries = new List<(Type, string, Attribute)>( );

		public void AddCustomAttributes( Type type, params Attribute[] attributes )
		{
			AddCustomAttributes( type, null, attributes );
		}

		public void AddCustomAttributes( Type type, string memberName, params Attribute[] attributes )
		{
			if( type == null )
				throw new ArgumentNullException( nameof( type ) );

			foreach( Attribute attribute in attributes )
				_entries.Add( (type, memberName, attribute) );
		}

		public AttributeTable CreateTable( )
		{
			return new AttributeTable( _entries.ToArray( ) );
		}
	}

	public sealed class AttributeTable
	{
		private readonly (Type Type, string MemberName, Attribute Attribute)[] _entries;

		internal AttributeTable( (Type Type, string MemberName, Attribute Attribute)[] entries )
		{
			_entries = entries;
		}

		public IEnumerable<Type> AttributedTypes
		{
			get { return _entries.Select( entry => entry.Type ).Distinct( ); }
		}

		public IEnumerable<Attribute> GetCustomAttributes( Type type )
		{
			return GetCustomAttributes( type, null );
		}

		public IEnumerable<Attribute> GetCustomAttributes( Type type, string memberName )
		{
			return _entries.Where( entry => entry.Type == type && entry.MemberName == memberName ).Select( entry => entry.Attribute );
		}
	}
}
