using System;
using System.Collections;
using System.Windows.Forms;

namespace podUNDELETE
{
    /// <summary>
    /// Sorts list rows ascending by the text of one column; a row without that sub-item sorts as "".
    /// </summary>
    public class PUNListViewSorter : IComparer
    {
        private int _column;

        public PUNListViewSorter(int column, string columnText)
        {
            _column = column;
        }

        public int Compare(object x, object y)
        {
            return String.Compare(_text((ListViewItem)x), _text((ListViewItem)y));
        }

        private string _text(ListViewItem lvi)
        {
            return _column < lvi.SubItems.Count ? lvi.SubItems[_column].Text : "";
        }
    }
}
