// Stand-in for the toolbox part of Microsoft.Windows.Design.Extensibility, the Visual Studio / Blend
// designer's extensibility API, which can't be had here.
using System;

namespace Microsoft.Windows.Design
{
	public enum ToolboxBrowsableBehavior
	{
		AddedByDefault,
		CanBeAdded,
		Disabled
	}

	[AttributeUsage( AttributeTargets.Class, AllowMultiple = false )]
	public sealed class ToolboxBrowsableAttribute : Attribute
	{
		public static readonly ToolboxBrowsableAttribute Yes = new ToolboxBrowsableAttribute( true );
		public static readonly ToolboxBrowsableAttribute No = new ToolboxBrowsableAttribute( false );

		public ToolboxBrowsableAttribute( bool browsable )
			: this( browsable ? ToolboxBrowsableBehavior.AddedByDefault : ToolboxBrowsableBehavior.Disabled )
		{
		}

		public ToolboxBrowsableAttribute( ToolboxBrowsableBehavior behavior )
		{
			Behavior = behavior;
		}

		public ToolboxBrowsableBehavior Behavior { get; }

		public bool Browsable
		{
			get { return Behavior == ToolboxBrowsableBehavior.AddedByDefault; }
		}
	}
}
