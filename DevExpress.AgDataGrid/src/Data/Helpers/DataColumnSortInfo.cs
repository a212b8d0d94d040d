/*
 * Holds a column's sort setting and an observable list of those settings. The list rejects a
 * second entry for the same column and any entry whose order is None. It also keeps a group count,
 * clamped to the number of entries. Bulk operations add straight to the inner list and then raise
 * a single Reset notification instead of one notification per item.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
namespace DevExpress.AgDataGrid.Data.Helpers {
	public class DataColumnSortInfo {
		DataColumn column;
		ColumnSortOrder sortOrder;
		public DataColumnSortInfo(DataColumn column)
			: this(column, ColumnSortOrder.Ascending) {
		}
		/// <summary>
		/// The null check runs after the fields are set, so a null column still throws
		/// ArgumentNullException.
		/// </summary>
		public DataColumnSortInfo(DataColumn column, ColumnSortOrder sortOrder) {
			this.column = column;
			this.sortOrder = sortOrder;
			if(Column == null)
				throw new ArgumentNullException("column");
		}
		public DataColumn Column {
			get { return column; }
		}
		public ColumnSortOrder SortOrder {
			get { return sortOrder; }
		}
		public bool IsEquals(DataColumnSortInfo info) {
			if(info == null)
				return false;
			// The column is compared by reference, not by its contents.
			return info.Column == Column && info.SortOrder == SortOrder;
		}
	}
	public class DataColumnSortInfoCollection : ObservableCollection<DataColumnSortInfo> {
		public DataColumnSortInfoCollection() {
		}
		/// <summary>
		/// Returns the first entry for the column, or null when it is not sorted.
		/// </summary>
		public DataColumnSortInfo this[DataColumn column] {
			get {
				return Items.FirstOrDefault(info => info.Column == column);
			}
		}
		/// <summary>
		/// The stored value can exceed Count, but the getter clamps it. For example, a stored 3
		/// with 2 entries reads as 2. The setter raises Reset only when that clamped value changes.
		/// </summary>
		public int GroupCount {
			get { return Math.Min(Count, groupCount); }
			set {
				int oldGroupCount = GroupCount;
				SetGroupCountCore(value);
				if(oldGroupCount != GroupCount)
					OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}
		int groupCount;
		/// <summary>
		/// A failed validation throws partway through, leaving earlier items added and raising no
		/// Reset.
		/// </summary>
		public void AddRange(params DataColumnSortInfo[] sortInfos) {
			AddRangeCore(sortInfos);
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
		public void AddRange(int groupCount, params DataColumnSortInfo[] sortInfos) {
			AddRangeCore(sortInfos);
			SetGroupCountCore(groupCount);
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
		/// <summary>
		/// Clearing Items bypasses ClearItems, so only the one Reset from AddRange is raised. The
		/// stored group count is kept.
		/// </summary>
		public void ClearAddRange(params DataColumnSortInfo[] sortInfos) {
			Items.Clear();
			AddRange(sortInfos);
		}
		public void ClearAddRange(int groupCount, params DataColumnSortInfo[] sortInfos) {
			Items.Clear();
			AddRange(groupCount, sortInfos);
		}
		/// <summary>
		/// Single Add and Insert calls go through here, so they get the same checks as bulk adds.
		/// </summary>
		protected override void InsertItem(int index, DataColumnSortInfo item) {
			ValidateItem(item);
			base.InsertItem(index, item);
		}
		protected void AddRangeCore(DataColumnSortInfo[] sortInfos) {
			foreach(DataColumnSortInfo sortInfo in sortInfos) {
				ValidateItem(sortInfo);
				Items.Add(sortInfo);
			}
		}
		protected void SetGroupCountCore(int value) {
			// A negative value is clamped to 0.
			if(value < 0) value = 0;
			if(groupCount == value) return;
			groupCount = value;
		}
		protected virtual void ValidateItem(DataColumnSortInfo item) {
			// The duplicate check uses the indexer. A repeat column within one AddRange array is
			// caught too, because the earlier item is already added.
			if(this[item.Column] != null)
				throw new ArgumentException("column sorting already in the list.");
			if(item.SortOrder == ColumnSortOrder.None)
				throw new ArgumentException("SortOrder is None");
		}
	}
}
