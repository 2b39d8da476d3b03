// Stand-in for the grouping controls assembly, Infragistics.Controls.Grids.XamPivotGridGrouping, whose WPF
// controls are not rebuilt here: each type that the design assembly names, as a plain class with the
// properties it gives attributes to (../shared/controls.txt), so that a designer finds them.
using System.Collections.Generic;
using Infragistics.Controls.Grids.Grouping;

namespace Infragistics.Controls.Grids
{
	public class PivotGroupByRowCellsPanel { }
	public class RowGroupBySettings { }
	public class PivotHeaderAndDataCellsPanel { }
	public class ColumnGroupByAxisProvider { }
	public class PivotRowGroupingHeaderCell { }
	public class PivotRowGroupingHeaderCellGroupBy { }
	public class XamDataSelectorGrouping { }
	public class XamPivotGridGroupingCommandSource { }
	public class HideAxisCommandGroupping { }
	public class RemoveFilterCellOnCenterCommand { }
	public class RowInfo { }

	public class XamPivotGridGrouping
	{
		public bool UseColumnGroupByView { get; set; }
		public bool UseRowGroupByView { get; set; }
		public RowsManager RowsManager { get; set; }
		public ColumnGroupBySettings ColumnGroupBySettings { get; set; }
		public RowGroupBySettings RowGroupBySettings { get; set; }
	}

	public class ColumnGroupBySettings
	{
		public List<ColumnLevelStyle> LevelStyles { get; set; }
	}

	public class GroupBySettings
	{
		public object ExpansionIndicatorStyle { get; set; }
		public object GroupByControlStyle { get; set; }
		public object HeaderPresenterStyle { get; set; }
		public double Indent { get; set; }
	}

	public class ColumnLevelStyle
	{
		public object Style { get; set; }
		public string Hierarchy { get; set; }
		public int Level { get; set; }
	}

	public class PivotGroupByCellControl
	{
		public GroupBySettings GroupBySettings { get; set; }
		public double Indent { get; set; }
	}

	public class PivotRowGroupByCellControl
	{
		public RowGroupBySettings GroupBySettings { get; set; }
	}

	public class PivotColumnGroupByCellControl
	{
		public ColumnGroupBySettings GroupBySettings { get; set; }
		public double Indent { get; set; }
	}

	public class PivotGroupByCell
	{
		public double Indent { get; set; }
	}

	public class PivotColumnGroupByCell
	{
		public double Indent { get; set; }
	}

	public class PivotRowGroupByCell
	{
		public bool IsExpanded { get; set; }
	}

	public class PivotGroupByRow
	{
		public List<PivotGroupByCell> GroupCells { get; set; }
		public double Indent { get; set; }
		public int Level { get; set; }
		public RowInfo RowInfo { get; set; }
	}

	public class RowsManager
	{
		public int RowsCount { get; set; }
		public List<RowInfo> RowsInfo { get; set; }
	}

	public class RowsViewGrouping
	{
		public object FirstSeparator { get; set; }
	}

	public class GroupingGridLayout
	{
		public object FirstColumnSeparator { get; set; }
		public object PivotRowsAreaPanel { get; set; }
	}

	public class RowsGroupView
	{
		public object FirstSeparator { get; set; }
		public object PivotRowsAreaPanel { get; set; }
	}
}

namespace Infragistics.Controls.Grids.Grouping
{
	public class GroupingFlatDataModelProvider { }
	public class GroupingConnectionSettings { }
	public class GroupingFlatDataSourceExtension { }

	public class GroupingFlatDataSource
	{
		public List<string> RowsGroups { get; set; }
		public MergeHierarchySettings MergeHierarchySettings { get; set; }
		public bool UseZerosOnEmptyTotals { get; set; }
		public bool AllowRemainderTotalForColumns { get; set; }
		public object MergedRowsFilterViewModel { get; set; }
		public object MergedRowsGroupsFilterViewModel { get; set; }
		public object MergedColumnsFilterViewModel { get; set; }
	}

	public class MergeHierarchySettings
	{
		public bool AllowMergeOfColumns { get; set; }
		public bool AllowMergeOfRows { get; set; }
		public bool AllowMergeOfRowsGroups { get; set; }
		public bool MeasureListInFrontOfRows { get; set; }
		public bool MeasureListInFrontOfColumns { get; set; }
	}

	public class AreaFieldSettingsEx
	{
		public bool AllowRowsGroupsEditing { get; set; }
	}

	public class QueryUserPermissionEventArgs
	{
		public bool Handled { get; set; }
		public UserPermissionRequest PermissionRequestDetails { get; set; }
		public bool AcceptAction { get; set; }
		public string Message { get; set; }
	}

	public class UserPermissionRequest
	{
		public string ActionDetails { get; set; }
		public string ActionId { get; set; }
	}

	public class Member
	{
		public bool IsLoaded { get; set; }
	}
}

namespace Infragistics.Controls.Grids.Primitives
{
	public class RowGroupsFieldDropAreaControl { }
	public class FieldsDropAreaControlEx { }
	public class FilterFieldItemControlEx { }
	public class RowHeaderAlignPanel { }
}
