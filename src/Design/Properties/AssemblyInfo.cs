using Microsoft.Windows.Design.Metadata;
using Infragistics.Controls.Grids.XamPivotGridGroupingDesign;

// The designer looks for this attribute to find the class that provides the design-time metadata.
[assembly: ProvideMetadata( typeof( MetadataStore ) )]
