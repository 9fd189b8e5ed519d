/*
 * Orders ListView rows by the text of one column, case-insensitively, when set as a ListView's
 * item sorter. The column and direction come from SortColumn and Order; with SortOrder.None every
 * pair compares equal. Ties on any column other than the first are broken by the first column's
 * text.
 */
using System.Collections; 
using System.Windows.Forms;

namespace ZalveNia
{
    // This class is an implementation of the 'IComparer' interface.
   public class ListViewColumnSorter : IComparer
   {
      /// <summary>
      /// Specifies the column to be sorted
      /// </summary>
      private int ColumnToSort;
      /// <summary>
      /// Specifies the order in which to sort (i.e. 'Ascending').
      /// </summary>
      private SortOrder OrderOfSort;
      /// <summary>
      /// Case insensitive comparer object
      /// </summary>
      private CaseInsensitiveComparer ObjectCompare;

      /// <summary>
      /// Class constructor.  Initializes various elements
      /// </summary>
      public ListViewColumnSorter()
      {
         // Initialize the column to '0'
         ColumnToSort = 0;

         // Initialize the sort order to 'none'
         OrderOfSort = SortOrder.None;

         // Initialize the CaseInsensitiveComparer object
         ObjectCompare = new CaseInsensitiveComparer();
      }

      /// <summary>
      /// This method is inherited from the IComparer interface.  It compares the two objects passed using a case insensitive comparison.
      /// </summary>
      /// <param name="x">First object to be compared</param>
      /// <param name="y">Second object to be compared</param>
      /// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
      public int Compare(object x, object y)
      {
          if (OrderOfSort == SortOrder.None)
              return 0; 
         
         // Both arguments must be ListViewItems with at least SortColumn + 1 sub-items; otherwise
         // the cast or the index throws.
         int compareResult;
         ListViewItem listviewX, listviewY;
         // Cast the objects to be compared to ListViewItem objects
         listviewX = (ListViewItem)x;
         listviewY = (ListViewItem)y;

         // Compare the two items
         compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);

         // Example: sorting column 2 ascending, rows whose column 2 reads "b" and "B" tie, so
         // their column 0 texts decide; for a descending sort this tie-break result is negated
         // along with the rest.
         if (compareResult == 0 && ColumnToSort!=0)
         {
             // Sort the second levele...
             compareResult = ObjectCompare.Compare(listviewX.SubItems[0].Text, listviewY.SubItems[0].Text);
         }

         // Calculate correct return value based on object comparison
         if (OrderOfSort == SortOrder.Ascending)
         {
            // Ascending sort is selected, return normal result of compare operation
            return compareResult;
         }
         else if (OrderOfSort == SortOrder.Descending)
         {
            // Descending sort is selected, return negative result of compare operation
            return (-compareResult);
         }
         else
         {
            // Return '0' to indicate they are equal
            return 0;
         }
      }

      /// <summary>
      /// Gets or sets the number of the column to which to apply the sorting operation (Defaults to '0').
      /// </summary>
      public int SortColumn
      {
         // Setting the column or order here does not resort anything; the ListView has to sort
         // again before the change shows.
         set
         {
            ColumnToSort = value;
         }
         get
         {
            return ColumnToSort;
         }
      }

      /// <summary>
      /// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
      /// </summary>
      public SortOrder Order
      {
         set
         {
            OrderOfSort = value;
         }
         get
         {
            return OrderOfSort;
         }
      }
   }
}
