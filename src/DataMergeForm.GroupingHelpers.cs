/*
 * Provides predicates and small state holders for grouping data rows. One filter keeps groups
 * whose row count exceeds a threshold, and the key context turns a row into its grouping key.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace App
{
    public sealed partial class DataMergeForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// The comparison is strictly greater-than, so a group with exactly the threshold number of
        /// rows is rejected.
        /// </summary>
        private static bool HasEnoughRows(System.Linq.IGrouping<object, System.Data.DataRow> e) => System.Linq.Enumerable.Count<System.Data.DataRow>((System.Collections.Generic.IEnumerable<System.Data.DataRow>)e) > Constants.GetInt(19844);

        private sealed class GroupKeyContext
        {
            public string GroupKey;

            public GroupKeyContext()
            {
            }

            /// <summary>
            /// GroupKey must be set before this is called.
            /// </summary>
            public object GetKeyValue(System.Data.DataRow e) => Sentinel033.Invoke(e, GroupKey);
        }

        private sealed class ColumnFilterContext
        {
            public DataMergeForm.GroupKeyContext KeyContext;
            public System.Data.DataColumn Column;

            public ColumnFilterContext()
            {
            }

            /// <summary>
            /// The boolean result becomes 1 or 0 and is compared with a constant integer, so
            /// whether true or false counts as a match depends on that constant.
            /// </summary>
            public bool MatchesKey(System.Data.DataRow e) => (SingletonHolder056.Invoke(e, Column) ? 1 : 0) == Constants.GetInt(140880);
        }
    }
}
