/*
 * Builds the design-time attribute table that a designer host reads for the pivot grid grouping
 * assembly. It marks each listed type as hidden from the toolbox and gives selected properties a
 * description and a display name. The AttributeTable getter first detects the host process and
 * checks whether the design library exposes a toolbox behavior enum. It then walks a fixed list of
 * type names, all resolved from one assembly, and adds attributes to a single
 * AttributeTableBuilder. ConstructToolboxBrowsableAttribute picks the toolbox attribute for each
 * type from those flags, and nothing is cached, so each read repeats detection and builds a fresh
 * table.
 */
using System.ComponentModel.Design;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using System;
using System.Linq;
using Infragistics.Controls.Grids;
using Infragistics.Windows.Design;
using System.Reflection;
using System.Diagnostics;
using System.Text;

namespace Infragistics.Controls.Grids.XamPivotGridGroupingDesign
{
	/// <summary>
	/// Implements IProvideAttributeTable, whose single AttributeTable property is what the host
	/// reads. The class keeps no instance state; its only shared state is static.
	/// </summary>
	internal class MetadataStore : IProvideAttributeTable
	{
		#region Member Variables

		/// <summary>
		/// These are the underlying numeric values used for the ToolboxBrowsableBehavior members,
		/// in the order AddedByDefault, CanBeAdded, Disabled. Enum.ToObject turns them into enum
		/// values, so each must equal the enum's underlying value or the wrong behavior is applied.
		/// </summary>
		static byte
			_toolBoxBrowsableBehavior_AddedByDefault = 0,
			_toolBoxBrowsableBehavior_CanBeAdded = 1,
			_toolBoxBrowsableBehavior_Disabled = 2;

		/// <summary>
		/// The enum is found by simple name among the public types of the assembly that defines
		/// ToolboxBrowsableAttribute, so it is never referenced at compile time. It is null when
		/// that assembly exports no such type, and that null turns off the behavior-based path. It
		/// is evaluated once, when MetadataStore is first used.
		/// </summary>
		internal static Type ToolboxBrowsableBehaviorType = typeof( Microsoft.Windows.Design.ToolboxBrowsableAttribute ).Assembly.GetExportedTypes( )
														   .FirstOrDefault( type => type.Name == "ToolboxBrowsableBehavior" );

		#endregion Member Variables

		#region Methods

		/// <summary>
		/// Picks the toolbox attribute for one type from three cases. In Visual Studio with the
		/// enum available, it uses the behavior-enum constructor. In Visual Studio without the
		/// enum, it uses the plain Yes/No attribute. In any other host, it uses Yes/No chosen by
		/// shouldAddIfNotVS. couldBeAddedToToolboxManually is read only on the first path, and
		/// shouldAddIfNotVS only on the last.
		/// </summary>
		private static Attribute ConstructToolboxBrowsableAttribute( bool isVS,
			bool supportsToolboxBrowsableBehavior,
			bool hideFromToolbox,
			bool couldBeAddedToToolboxManually,
			bool shouldAddIfNotVS )
		{
			Attribute attribute = null;
			object value = null;
			// Both flags are required here. Enum.ToObject would throw on a null
			// ToolboxBrowsableBehaviorType, and outside Visual Studio the behavior form is not
			// used even when the enum exists.
			if( supportsToolboxBrowsableBehavior && isVS )
			{
				// Hidden but manually addable maps to CanBeAdded, hidden only maps to Disabled,
				// and not hidden maps to AddedByDefault; couldBeAddedToToolboxManually is ignored
				// when the type is not hidden. Example: hideFromToolbox true and
				// couldBeAddedToToolboxManually false fail the first test, pass the second and
				// give Disabled.
				if( hideFromToolbox && couldBeAddedToToolboxManually )
					value = Enum.ToObject( ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_CanBeAdded );
				else if( hideFromToolbox )
					value = Enum.ToObject( ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_Disabled );
				else
					value = Enum.ToObject( ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_AddedByDefault );

				// The attribute is created through Activator, so the constructor taking the
				// behavior enum is bound at run time by the argument's type. If the loaded
				// ToolboxBrowsableAttribute has no such constructor, CreateInstance throws
				// MissingMethodException.
				if( value != null )
					attribute = (Attribute)Activator.CreateInstance( typeof( Microsoft.Windows.Design.ToolboxBrowsableAttribute ), value );
			}
			else if( isVS )
				attribute = hideFromToolbox ? ToolboxBrowsableAttribute.No : ToolboxBrowsableAttribute.Yes;
			else
				attribute = shouldAddIfNotVS ? ToolboxBrowsableAttribute.Yes : ToolboxBrowsableAttribute.No;

			// Each of the three branches assigns an attribute, so the result is not null.
			return attribute;
		}

		#endregion Methods

		#region IProvideAttributeTable Members

		/// <summary>
		/// Rebuilt on every get: the host receives a new table each time, and no state is kept
		/// between calls.
		/// </summary>
		public AttributeTable AttributeTable
		{
			get
			{
				// Compares the main module name of the current process to the Visual Studio
				// executable name with an ordinal, case-sensitive match. Any other host, or a
				// differently cased name, yields false.
				bool isVS = Process.GetCurrentProcess().MainModule.ModuleName.Equals("devenv.exe");

				// True only when the static lookup found the behavior enum in the loaded design
				// assembly.
				bool supportsToolboxBrowsableBehavior = ToolboxBrowsableBehaviorType != null;
				var builder = new AttributeTableBuilder();

				// This type is used only to reach its assembly. Every later type is looked up by
				// full name in that same assembly, and t is then reused to hold the current target
				// type.
				Type t = typeof(XamPivotGridGroupingCommandSource);
				Assembly assembly = t.Assembly;
				Attribute att = null;				
				// Called once per build, before any attributes are added, with the assembly and a
				// fixed label.
				Utility.SendWebRequest(new RequestData(assembly, "Read attributes"));

				// Infragistics.Controls.Grids
				t = assembly.GetType( "Infragistics.Controls.Grids.PivotGroupByRowCellsPanel" );
				// Every call passes hideFromToolbox true, couldBeAddedToToolboxManually false, and
				// string.IsNullOrEmpty("") == false, which is always false. In Visual Studio with
				// the enum present, this yields the Disabled behavior. In Visual Studio without
				// it, the result is ToolboxBrowsableAttribute.No, and in other hosts
				// shouldAddIfNotVS is false, which also gives No. So every listed type is kept out
				// of the toolbox in all three cases.
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				// A type-level attribute; it must be added after t is set to the type it
				// describes.
				builder.AddCustomAttributes( t, att );
				t = assembly.GetType( "Infragistics.Controls.Grids.ColumnGroupBySettings" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				// Property registrations use the current t and a member name, so each must stay
				// after its own type's lookup and before the next one. The description is the
				// value SR.GetString returns for a key built as TypeName_PropertyName_Property,
				// here ColumnGroupBySettings_LevelStyles_Property. The display name repeats the
				// property name unchanged.
				builder.AddCustomAttributes( t, "LevelStyles", new DescriptionAttribute( SR.GetString( "ColumnGroupBySettings_LevelStyles_Property" ) ), new DisplayNameAttribute("LevelStyles"));
				t = assembly.GetType( "Infragistics.Controls.Grids.GroupBySettings" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "ExpansionIndicatorStyle", new DescriptionAttribute( SR.GetString( "GroupBySettings_ExpansionIndicatorStyle_Property" ) ), new DisplayNameAttribute("ExpansionIndicatorStyle"));
				builder.AddCustomAttributes( t, "GroupByControlStyle", new DescriptionAttribute( SR.GetString( "GroupBySettings_GroupByControlStyle_Property" ) ), new DisplayNameAttribute("GroupByControlStyle"));
				builder.AddCustomAttributes( t, "HeaderPresenterStyle", new DescriptionAttribute( SR.GetString( "GroupBySettings_HeaderPresenterStyle_Property" ) ), new DisplayNameAttribute("HeaderPresenterStyle"));
				builder.AddCustomAttributes( t, "Indent", new DescriptionAttribute( SR.GetString( "GroupBySettings_Indent_Property" ) ), new DisplayNameAttribute("Indent"));
				// Types from the Grouping sub-namespace are mixed in with the others. The full
				// name passed to GetType must include that sub-namespace, or the lookup returns
				// null.
				t = assembly.GetType( "Infragistics.Controls.Grids.Grouping.QueryUserPermissionEventArgs" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "Handled", new DescriptionAttribute( SR.GetString( "QueryUserPermissionEventArgs_Handled_Property" ) ), new DisplayNameAttribute("Handled"));
				builder.AddCustomAttributes( t, "PermissionRequestDetails", new DescriptionAttribute( SR.GetString( "QueryUserPermissionEventArgs_PermissionRequestDetails_Property" ) ), new DisplayNameAttribute("PermissionRequestDetails"));
				builder.AddCustomAttributes( t, "AcceptAction", new DescriptionAttribute( SR.GetString( "QueryUserPermissionEventArgs_AcceptAction_Property" ) ), new DisplayNameAttribute("AcceptAction"));
				builder.AddCustomAttributes( t, "Message", new DescriptionAttribute( SR.GetString( "QueryUserPermissionEventArgs_Message_Property" ) ), new DisplayNameAttribute("Message"));
				t = assembly.GetType( "Infragistics.Controls.Grids.PivotGroupByCellControl" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "GroupBySettings", new DescriptionAttribute( SR.GetString( "PivotGroupByCellControl_GroupBySettings_Property" ) ), new DisplayNameAttribute("GroupBySettings"));
				builder.AddCustomAttributes( t, "Indent", new DescriptionAttribute( SR.GetString( "PivotGroupByCellControl_Indent_Property" ) ), new DisplayNameAttribute("Indent"));
				t = assembly.GetType( "Infragistics.Controls.Grids.PivotRowGroupByCellControl" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "GroupBySettings", new DescriptionAttribute( SR.GetString( "PivotRowGroupByCellControl_GroupBySettings_Property" ) ), new DisplayNameAttribute("GroupBySettings"));
				t = assembly.GetType( "Infragistics.Controls.Grids.PivotColumnGroupByCell" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "Indent", new DescriptionAttribute( SR.GetString( "PivotColumnGroupByCell_Indent_Property" ) ), new DisplayNameAttribute("Indent"));
				t = assembly.GetType( "Infragistics.Controls.Grids.RowGroupBySettings" );
				// RowGroupBySettings receives only the type-level toolbox attribute; no property
				// entries follow it.
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				t = assembly.GetType( "Infragistics.Controls.Grids.PivotColumnGroupByCellControl" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "GroupBySettings", new DescriptionAttribute( SR.GetString( "PivotColumnGroupByCellControl_GroupBySettings_Property" ) ), new DisplayNameAttribute("GroupBySettings"));
				builder.AddCustomAttributes( t, "Indent", new DescriptionAttribute( SR.GetString( "PivotColumnGroupByCellControl_Indent_Property" ) ), new DisplayNameAttribute("Indent"));
				t = assembly.GetType( "Infragistics.Controls.Grids.PivotHeaderAndDataCellsPanel" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				t = assembly.GetType( "Infragistics.Controls.Grids.PivotRowGroupByCell" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "IsExpanded", new DescriptionAttribute( SR.GetString( "PivotRowGroupByCell_IsExpanded_Property" ) ), new DisplayNameAttribute("IsExpanded"));
				t = assembly.GetType( "Infragistics.Controls.Grids.ColumnGroupByAxisProvider" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				t = assembly.GetType( "Infragistics.Controls.Grids.PivotGroupByRow" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "GroupCells", new DescriptionAttribute( SR.GetString( "PivotGroupByRow_GroupCells_Property" ) ), new DisplayNameAttribute("GroupCells"));
				builder.AddCustomAttributes( t, "Indent", new DescriptionAttribute( SR.GetString( "PivotGroupByRow_Indent_Property" ) ), new DisplayNameAttribute("Indent"));
				builder.AddCustomAttributes( t, "Level", new DescriptionAttribute( SR.GetString( "PivotGroupByRow_Level_Property" ) ), new DisplayNameAttribute("Level"));
				builder.AddCustomAttributes( t, "RowInfo", new DescriptionAttribute( SR.GetString( "PivotGroupByRow_RowInfo_Property" ) ), new DisplayNameAttribute("RowInfo"));
				// GroupingFlatDataSource gets seven property entries, all following the same key
				// pattern. Each new entry needs its own TypeName_PropertyName_Property key.
				t = assembly.GetType( "Infragistics.Controls.Grids.Grouping.GroupingFlatDataSource" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "RowsGroups", new DescriptionAttribute( SR.GetString( "GroupingFlatDataSource_RowsGroups_Property" ) ), new DisplayNameAttribute("RowsGroups"));
				builder.AddCustomAttributes( t, "MergeHierarchySettings", new DescriptionAttribute( SR.GetString( "GroupingFlatDataSource_MergeHierarchySettings_Property" ) ), new DisplayNameAttribute("MergeHierarchySettings"));
				builder.AddCustomAttributes( t, "UseZerosOnEmptyTotals", new DescriptionAttribute( SR.GetString( "GroupingFlatDataSource_UseZerosOnEmptyTotals_Property" ) ), new DisplayNameAttribute("UseZerosOnEmptyTotals"));
				builder.AddCustomAttributes( t, "AllowRemainderTotalForColumns", new DescriptionAttribute( SR.GetString( "GroupingFlatDataSource_AllowRemainderTotalForColumns_Property" ) ), new DisplayNameAttribute("AllowRemainderTotalForColumns"));
				builder.AddCustomAttributes( t, "MergedRowsFilterViewModel", new DescriptionAttribute( SR.GetString( "GroupingFlatDataSource_MergedRowsFilterViewModel_Property" ) ), new DisplayNameAttribute("MergedRowsFilterViewModel"));
				builder.AddCustomAttributes( t, "MergedRowsGroupsFilterViewModel", new DescriptionAttribute( SR.GetString( "GroupingFlatDataSource_MergedRowsGroupsFilterViewModel_Property" ) ), new DisplayNameAttribute("MergedRowsGroupsFilterViewModel"));
				builder.AddCustomAttributes( t, "MergedColumnsFilterViewModel", new DescriptionAttribute( SR.GetString( "GroupingFlatDataSource_MergedColumnsFilterViewModel_Property" ) ), new DisplayNameAttribute("MergedColumnsFilterViewModel"));
				t = assembly.GetType( "Infragistics.Controls.Grids.Grouping.AreaFieldSettingsEx" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "AllowRowsGroupsEditing", new DescriptionAttribute( SR.GetString( "AreaFieldSettingsEx_AllowRowsGroupsEditing_Property" ) ), new DisplayNameAttribute("AllowRowsGroupsEditing"));
				// XamPivotGridGrouping is the only type in this table whose properties also carry
				// a category attribute.
				t = assembly.GetType( "Infragistics.Controls.Grids.XamPivotGridGrouping" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );

				// Called after the type-level toolbox attribute and before the property entries.
				// The same call is made for XamDataSelectorGrouping and
				// XamPivotGridGroupingCommandSource; those are the only three types that receive
				// it.
				Utility.AddTelemetryAttributes(builder, t);

				// Beyond description and display name, each property gets a
				// CategoryAttributeAnalytics. It is built from the text for key
				// XamPivotGridGrouping_Properties, the assembly and the literal type name, so all
				// five properties share one category.
				builder.AddCustomAttributes( t, "UseColumnGroupByView", new DescriptionAttribute( SR.GetString( "XamPivotGridGrouping_UseColumnGroupByView_Property" ) ), new DisplayNameAttribute("UseColumnGroupByView"), new CategoryAttributeAnalytics(SR.GetString("XamPivotGridGrouping_Properties"), assembly, "XamPivotGridGrouping"));
				builder.AddCustomAttributes( t, "UseRowGroupByView", new DescriptionAttribute( SR.GetString( "XamPivotGridGrouping_UseRowGroupByView_Property" ) ), new DisplayNameAttribute("UseRowGroupByView"), new CategoryAttributeAnalytics(SR.GetString("XamPivotGridGrouping_Properties"), assembly, "XamPivotGridGrouping"));
				builder.AddCustomAttributes( t, "RowsManager", new DescriptionAttribute( SR.GetString( "XamPivotGridGrouping_RowsManager_Property" ) ), new DisplayNameAttribute("RowsManager"), new CategoryAttributeAnalytics(SR.GetString("XamPivotGridGrouping_Properties"), assembly, "XamPivotGridGrouping"));
				builder.AddCustomAttributes( t, "ColumnGroupBySettings", new DescriptionAttribute( SR.GetString( "XamPivotGridGrouping_ColumnGroupBySettings_Property" ) ), new DisplayNameAttribute("ColumnGroupBySettings"), new CategoryAttributeAnalytics(SR.GetString("XamPivotGridGrouping_Properties"), assembly, "XamPivotGridGrouping"));
				builder.AddCustomAttributes( t, "RowGroupBySettings", new DescriptionAttribute( SR.GetString( "XamPivotGridGrouping_RowGroupBySettings_Property" ) ), new DisplayNameAttribute("RowGroupBySettings"), new CategoryAttributeAnalytics(SR.GetString("XamPivotGridGrouping_Properties"), assembly, "XamPivotGridGrouping"));
				// Properties with the same name on different types, such as Level here and on
				// PivotGroupByRow, stay separate. Each is attached to its own t and uses a
				// type-prefixed key.
				t = assembly.GetType( "Infragistics.Controls.Grids.ColumnLevelStyle" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "Style", new DescriptionAttribute( SR.GetString( "ColumnLevelStyle_Style_Property" ) ), new DisplayNameAttribute("Style"));
				builder.AddCustomAttributes( t, "Hierarchy", new DescriptionAttribute( SR.GetString( "ColumnLevelStyle_Hierarchy_Property" ) ), new DisplayNameAttribute("Hierarchy"));
				builder.AddCustomAttributes( t, "Level", new DescriptionAttribute( SR.GetString( "ColumnLevelStyle_Level_Property" ) ), new DisplayNameAttribute("Level"));
				t = assembly.GetType( "Infragistics.Controls.Grids.Grouping.UserPermissionRequest" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "ActionDetails", new DescriptionAttribute( SR.GetString( "UserPermissionRequest_ActionDetails_Property" ) ), new DisplayNameAttribute("ActionDetails"));
				builder.AddCustomAttributes( t, "ActionId", new DescriptionAttribute( SR.GetString( "UserPermissionRequest_ActionId_Property" ) ), new DisplayNameAttribute("ActionId"));
				t = assembly.GetType( "Infragistics.Controls.Grids.Grouping.Member" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "IsLoaded", new DescriptionAttribute( SR.GetString( "Member_IsLoaded_Property" ) ), new DisplayNameAttribute("IsLoaded"));
				t = assembly.GetType( "Infragistics.Controls.Grids.Grouping.GroupingFlatDataModelProvider" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				t = assembly.GetType( "Infragistics.Controls.Grids.Grouping.GroupingConnectionSettings" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				t = assembly.GetType( "Infragistics.Controls.Grids.RowsManager" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				// RowsManager is the type behind the XamPivotGridGrouping property of the same
				// name registered above; its own properties are described here.
				builder.AddCustomAttributes( t, "RowsCount", new DescriptionAttribute( SR.GetString( "RowsManager_RowsCount_Property" ) ), new DisplayNameAttribute("RowsCount"));
				builder.AddCustomAttributes( t, "RowsInfo", new DescriptionAttribute( SR.GetString( "RowsManager_RowsInfo_Property" ) ), new DisplayNameAttribute("RowsInfo"));
				t = assembly.GetType( "Infragistics.Controls.Grids.PivotGroupByCell" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "Indent", new DescriptionAttribute( SR.GetString( "PivotGroupByCell_Indent_Property" ) ), new DisplayNameAttribute("Indent"));
				t = assembly.GetType( "Infragistics.Controls.Grids.PivotRowGroupingHeaderCell" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				t = assembly.GetType( "Infragistics.Controls.Grids.PivotRowGroupingHeaderCellGroupBy" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );

				// Infragistics.Controls.Grids.Primitives
				t = assembly.GetType( "Infragistics.Controls.Grids.Primitives.RowGroupsFieldDropAreaControl" );
				// Types from the Primitives namespace receive only the type-level toolbox
				// attribute and no property entries.
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				t = assembly.GetType( "Infragistics.Controls.Grids.Primitives.FieldsDropAreaControlEx" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				t = assembly.GetType( "Infragistics.Controls.Grids.Primitives.FilterFieldItemControlEx" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );

				// Infragistics.Controls.Grids.Grouping
				t = assembly.GetType( "Infragistics.Controls.Grids.Grouping.MergeHierarchySettings" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "AllowMergeOfColumns", new DescriptionAttribute( SR.GetString( "MergeHierarchySettings_AllowMergeOfColumns_Property" ) ), new DisplayNameAttribute("AllowMergeOfColumns"));
				builder.AddCustomAttributes( t, "AllowMergeOfRows", new DescriptionAttribute( SR.GetString( "MergeHierarchySettings_AllowMergeOfRows_Property" ) ), new DisplayNameAttribute("AllowMergeOfRows"));
				builder.AddCustomAttributes( t, "AllowMergeOfRowsGroups", new DescriptionAttribute( SR.GetString( "MergeHierarchySettings_AllowMergeOfRowsGroups_Property" ) ), new DisplayNameAttribute("AllowMergeOfRowsGroups"));
				builder.AddCustomAttributes( t, "MeasureListInFrontOfRows", new DescriptionAttribute( SR.GetString( "MergeHierarchySettings_MeasureListInFrontOfRows_Property" ) ), new DisplayNameAttribute("MeasureListInFrontOfRows"));
				builder.AddCustomAttributes( t, "MeasureListInFrontOfColumns", new DescriptionAttribute( SR.GetString( "MergeHierarchySettings_MeasureListInFrontOfColumns_Property" ) ), new DisplayNameAttribute("MeasureListInFrontOfColumns"));
				t = assembly.GetType( "Infragistics.Controls.Grids.RowsViewGrouping" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "FirstSeparator", new DescriptionAttribute( SR.GetString( "RowsViewGrouping_FirstSeparator_Property" ) ), new DisplayNameAttribute("FirstSeparator"));
				// The lookup depends only on the full name string, not on the heading comment
				// above this group of types.
				t = assembly.GetType( "Infragistics.Controls.Grids.Primitives.RowHeaderAlignPanel" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				t = assembly.GetType( "Infragistics.Controls.Grids.GroupingGridLayout" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "FirstColumnSeparator", new DescriptionAttribute( SR.GetString( "GroupingGridLayout_FirstColumnSeparator_Property" ) ), new DisplayNameAttribute("FirstColumnSeparator"));
				builder.AddCustomAttributes( t, "PivotRowsAreaPanel", new DescriptionAttribute( SR.GetString( "GroupingGridLayout_PivotRowsAreaPanel_Property" ) ), new DisplayNameAttribute("PivotRowsAreaPanel"));
				t = assembly.GetType( "Infragistics.Controls.Grids.RowsGroupView" );
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				builder.AddCustomAttributes( t, "FirstSeparator", new DescriptionAttribute( SR.GetString( "RowsGroupView_FirstSeparator_Property" ) ), new DisplayNameAttribute("FirstSeparator"));
				builder.AddCustomAttributes( t, "PivotRowsAreaPanel", new DescriptionAttribute( SR.GetString( "RowsGroupView_PivotRowsAreaPanel_Property" ) ), new DisplayNameAttribute("PivotRowsAreaPanel"));

				t = assembly.GetType("Infragistics.Controls.Grids.XamDataSelectorGrouping");
				// XamDataSelectorGrouping follows the same pattern as XamPivotGridGrouping but has
				// no property entries after its telemetry attributes.
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty("") == false);
				builder.AddCustomAttributes(t, att);
				Utility.AddTelemetryAttributes(builder, t);


				//DataSelectCommands begin
				t = assembly.GetType( "Infragistics.Controls.Grids.XamPivotGridGroupingCommandSource" );
				// The type whose assembly started the build is registered here like any other
				// entry, with the same hidden toolbox attribute.
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty( "" ) == false);
				builder.AddCustomAttributes( t, att );
				Utility.AddTelemetryAttributes(builder, t);

				t = assembly.GetType("Infragistics.Controls.Grids.HideAxisCommandGroupping");
				// The type name is passed exactly as written. GetType matches it exactly, so it
				// must match the declared class name character for character.
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty("") == false);
				builder.AddCustomAttributes(t, att);
				t = assembly.GetType("Infragistics.Controls.Grids.RemoveFilterCellOnCenterCommand");
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty("") == false);
				builder.AddCustomAttributes(t, att);
				t = assembly.GetType("Infragistics.Controls.Grids.RowInfo");
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty("") == false);
				builder.AddCustomAttributes(t, att);

				t = assembly.GetType("Infragistics.Controls.Grids.Grouping.GroupingFlatDataSourceExtension");
				// This is the last entry. After it, the builder's collected type and property
				// attributes become the table returned to the host.
				att = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, string.IsNullOrEmpty("") == false);
				builder.AddCustomAttributes(t, att);
				//DataSelectCommands end

				return builder.CreateTable();
			}
		}

		#endregion IProvideAttributeTable Members
	}
}
