/*
 * Compares two ListView rows by one column, reading the column's text according to the Type given
 * for that column index in the constructor. Setting ColumnToSortBy to the column already in use
 * flips the direction, and setting a new column resets it to ascending. A "N/A" in either row
 * makes the comparison plain text, and each result is multiplied by -1 when descending.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Privifen.Vanguard.ServiceContract.Data;

namespace Privifen.Vanguard.CustomGetSet {
  public class ListViewItemSorter : IComparer {
    /// <summary>
    /// For example, with column 2 ascending, setting 2 gives descending, setting 2 again gives
    /// ascending, and setting 3 gives ascending on column 3.
    /// </summary>
    public int ColumnToSortBy {
      get { return columnToSortBy; }
      set {
        if(value == columnToSortBy) {
          // If this column is already set to sort then use the existing sort direction
          SetSortOrder();
        }
        else {
          // If this is a new column then default the direction to ascending
          ListViewSortOrder = SortOrder.Ascending;
          columnToSortBy = value;
        }
      }
    }

    public SortOrder ListViewSortOrder { get; set; }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="columnTypes">Each type that is expected to be in the column in
    /// increasing index order.</param>
    public ListViewItemSorter( params Type[] columnTypes ) {
      // Indexed by column number, so it needs an entry for every column that will be sorted.
      typeArray = columnTypes;
      ListViewSortOrder = SortOrder.Ascending;
    }

    /// <summary>
    /// Class method for comparing two items in a list view.
    /// </summary>
    public int Compare( object ListViewItemOne, object ListViewItemTwo ) {

      ListViewItem item1 = (ListViewItem)ListViewItemOne;
      ListViewItem item2 = (ListViewItem)ListViewItemTwo;

      int sortDirection;

      if ( ListViewSortOrder == SortOrder.Descending ) {
        sortDirection = -1;
      }
      else {
        sortDirection = 1;
      }

      // Either value being "N/A" makes the comparison a culture-aware text comparison, whatever
      // the column's type.
      if ( item1.SubItems[columnToSortBy].Text == "N/A" || item2.SubItems[columnToSortBy].Text == "N/A" ) {
        return sortDirection * String.Compare( item1.SubItems[columnToSortBy].Text, item2.SubItems[columnToSortBy].Text );
      }

      if ( typeArray[columnToSortBy] == typeof( int ) ) {
        // Convert.ToInt32 throws on empty or non-numeric text; the sign of the difference gives
        // the order.
        return sortDirection * ( Convert.ToInt32( item1.SubItems[columnToSortBy].Text ) - Convert.ToInt32( item2.SubItems[columnToSortBy].Text ) );
      }

      if ( typeArray[columnToSortBy] == typeof( DateTime ) ) {
        // Unparsable dates become DateTime.MinValue and so come first when ascending.
        return sortDirection * DateTime.Compare( GetDateTimeFromString( item1.SubItems[columnToSortBy].Text ),
          GetDateTimeFromString( item2.SubItems[columnToSortBy].Text ) );
      }

      if ( typeArray[columnToSortBy] == typeof( ErrorNtcip ) ) {
        // Compares ranks from GetItemStatusErrorValue rather than the error objects themselves.
        return sortDirection * ( GetItemStatusErrorValue( item1 ) - GetItemStatusErrorValue( item2 ) );
      }

      if ( typeArray[columnToSortBy] == typeof( bool ) ) {
        return sortDirection * ( GetBoolValue( item1 ) - GetBoolValue( item2 ) );
      }

      return sortDirection * String.Compare( item1.SubItems[columnToSortBy].Text, item2.SubItems[columnToSortBy].Text );
    }

    /// <summary>
    /// Rank 0 means no error Tag, 1 an error whose ShortError is nonzero, and 2 a ShortError of 0;
    /// ascending therefore lists rows with no Tag first and rows with ShortError 0 last.
    /// </summary>
    private int GetItemStatusErrorValue( ListViewItem item ) {

      if ( (ErrorNtcip)item.SubItems[columnToSortBy].Tag != null ) {

        if ( ( (ErrorNtcip)item.SubItems[columnToSortBy].Tag ).ShortError == 0 ) {
          return 2;
        }
        return 1; 
      }
      return 0;
    }

    /// <summary>
    /// Maps true to 1 and false to -1, so a comparison gives -2, 0 or 2; empty text falls back to a
    /// bool Tag, and unparsable text or a missing Tag counts as false.
    /// </summary>
    private int GetBoolValue( ListViewItem item ) {

      int rVal;

      if ( String.IsNullOrEmpty( item.SubItems[columnToSortBy].Text ) ) {

        if( item.SubItems[columnToSortBy].Tag is bool ) {
          bool subItemValue = (bool)item.SubItems[columnToSortBy].Tag;
          rVal = ( subItemValue ? 1 : -1 );
        }
        else {
          rVal = -1;
        }
      }
      else {
        bool subItemValue;
        bool.TryParse( item.SubItems[columnToSortBy].Text, out subItemValue );
        rVal = ( subItemValue ? 1 : -1 );
      }

      return rVal;
    }

    private DateTime GetDateTimeFromString( string text ) {
      DateTime result;
      // TryParse leaves DateTime.MinValue on failure.
      DateTime.TryParse( text, out result );
      return result;
    }


    private readonly Type[] typeArray;
    private int columnToSortBy;

    /// <summary>
    /// Flips between ascending and descending; any value other than Ascending becomes Ascending.
    /// </summary>
    private void SetSortOrder() {
      if ( ListViewSortOrder == SortOrder.Ascending ) {
        ListViewSortOrder = SortOrder.Descending;
      }
      else {
        ListViewSortOrder = SortOrder.Ascending;
      }
    }
  }
}
