/*
 * Fills five text boxes on the report form, each from its own database query keyed by a value read
 * from resultsGrid. Every lookup method follows the same path: read that value, pass it through
 * EscapeSqlText, assemble query text from StringTable fragments, run it with
 * dataAccess.ExecuteQuery, then write a field of the result or the fallback text
 * StringTable.Get(4914) into its box. The first three methods also splice endDate and startDate
 * into the query, while the last two use only the grid value. No method depends on another having
 * run first, and failures are shown in a dialog and logged rather than rethrown.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace App {
	public sealed partial class ReportForm10 : DevComponents.DotNetBar.OfficeForm {

		private void LookupFirstValue() {
			try {
				// manv is read from resultsGrid through a chain of accessors with a fixed index,
				// and EscapeSqlText is applied before it becomes part of the query text.
				string manv = EscapeSqlText(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(11608)))));
				// Each slot index comes from Constants.Get, so the order of the pieces in strsql
				// follows those indices rather than the order of these lines; the array holds text
				// fragments, manv and the two dates.
				object[] parts = new object[Constants.Get(11612)];
				parts[Constants.Get(11616)] = StringTable.Get(13158);
				parts[Constants.Get(11620)] = manv;
				parts[Constants.Get(11624)] = StringTable.Get(13450);
				parts[Constants.Get(11628)] = InstanceHolder049.Invoke(endDate);
				parts[Constants.Get(11632)] = StringTable.Get(10648);
				parts[Constants.Get(11636)] = InstanceHolder049.Invoke(startDate);
				parts[Constants.Get(11640)] = StringTable.Get(648);
				string strsql = SingletonHolder052.Call(parts);
				// The query text is passed as one finished string, so any change to a fragment
				// changes the statement itself.
				DataTable rpMonth = dataAccess.ExecuteQuery(strsql);

				// skipResult turns the comparison of a value taken from rpMonth against
				// Constants.Get(11644) into 1 or 0 and tests it against Constants.Get(11648); when
				// it holds, no row is read and only the fallback text is shown.
				bool skipResult = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(rpMonth)) > Constants.Get(11644) ? 1 : 0) == Constants.Get(11648);
				if (!skipResult) {
					// The box first gets a field from a row of rpMonth; the check below may
					// replace it, so the box ends with either the query value or the fallback
					// text.
					TextSetter.Invoke(firstValueBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(rpMonth), Constants.Get(11652)), Constants.Get(11656))));
					DataRow dr = SingletonHolder028.Invoke(InstanceHolder078.Invoke(rpMonth), Constants.Get(11660));
					// keepValue tests the field named by StringTable.Get(13503) against the empty
					// string; when keepValue is false, the value just written is overwritten with
					// the fallback text.
					bool keepValue = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(dr, StringTable.Get(13503))), "") ? 1 : 0) == Constants.Get(11664);
					if (!keepValue) {
						TextSetter.Invoke(firstValueBox, StringTable.Get(4914));
					}
				} else {
					TextSetter.Invoke(firstValueBox, StringTable.Get(4914));
				}
			}
			catch (Exception ex) {
				// Any exception, including one from the query, lands here: the message goes to a
				// dialog and to the log, nothing is rethrown, and the box keeps whatever text it
				// held at that moment.
				DialogResult dl = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(13514));
				dataAccess.WriteLog(Sentinel035.Invoke(ex));
			}
		}


		/// <summary>
		/// Runs the same steps as LookupFirstValue, but its fragments put the two dates before
		/// manv, and the result goes to secondValueBox.
		/// </summary>
		private void LookupSecondValue() {
			try {
				string manv = EscapeSqlText(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(11668)))));
				object[] parts = new object[Constants.Get(11672)];
				parts[Constants.Get(11676)] = StringTable.Get(13567);
				parts[Constants.Get(11680)] = InstanceHolder049.Invoke(endDate);
				parts[Constants.Get(11684)] = StringTable.Get(10648);
				parts[Constants.Get(11688)] = InstanceHolder049.Invoke(startDate);
				parts[Constants.Get(11692)] = StringTable.Get(13059);
				parts[Constants.Get(11696)] = manv;
				parts[Constants.Get(11700)] = StringTable.Get(648);
				string strsql = SingletonHolder052.Call(parts);
				DataTable rpMonth = dataAccess.ExecuteQuery(strsql);

				// The empty-result and empty-field cases both end with the same fallback text that
				// the other boxes use.
				bool skipResult = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(rpMonth)) > Constants.Get(11704) ? 1 : 0) == Constants.Get(11708);
				if (!skipResult) {
					TextSetter.Invoke(secondValueBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(rpMonth), Constants.Get(11712)), Constants.Get(11716))));
					DataRow dr = SingletonHolder028.Invoke(InstanceHolder078.Invoke(rpMonth), Constants.Get(11720));
					bool keepValue = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(dr, StringTable.Get(13715))), "") ? 1 : 0) == Constants.Get(11724);
					if (!keepValue) {
						TextSetter.Invoke(secondValueBox, StringTable.Get(4914));
					}
				} else {
					TextSetter.Invoke(secondValueBox, StringTable.Get(4914));
				}
			}
			catch (Exception ex) {
				DialogResult dl = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(13728));
				dataAccess.WriteLog(Sentinel035.Invoke(ex));
			}
		}


		/// <summary>
		/// Writes to fourthValueBox, with the same query layout as LookupSecondValue; only the
		/// fragments, the constants and the tested field name differ.
		/// </summary>
		private void LookupThirdValue() {
			try {
				string manv = EscapeSqlText(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(11728)))));
				object[] parts = new object[Constants.Get(11732)];
				parts[Constants.Get(11736)] = StringTable.Get(13773);
				parts[Constants.Get(11740)] = InstanceHolder049.Invoke(endDate);
				parts[Constants.Get(11744)] = StringTable.Get(10648);
				parts[Constants.Get(11748)] = InstanceHolder049.Invoke(startDate);
				parts[Constants.Get(11752)] = StringTable.Get(13059);
				parts[Constants.Get(11756)] = manv;
				parts[Constants.Get(11760)] = StringTable.Get(648);
				string strsql = SingletonHolder052.Call(parts);
				DataTable rpMonth = dataAccess.ExecuteQuery(strsql);

				bool skipResult = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(rpMonth)) > Constants.Get(11764) ? 1 : 0) == Constants.Get(11768);
				if (!skipResult) {
					TextSetter.Invoke(fourthValueBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(rpMonth), Constants.Get(11772)), Constants.Get(11776))));
					DataRow dr = SingletonHolder028.Invoke(InstanceHolder078.Invoke(rpMonth), Constants.Get(11780));
					bool keepValue = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(dr, StringTable.Get(13935))), "") ? 1 : 0) == Constants.Get(11784);
					if (!keepValue) {
						TextSetter.Invoke(fourthValueBox, StringTable.Get(4914));
					}
				} else {
					TextSetter.Invoke(fourthValueBox, StringTable.Get(4914));
				}
			}
			catch (Exception ex) {
				// Errors are reported with a caption of their own, StringTable.Get(13948), so the
				// dialog shows which lookup failed.
				DialogResult dl = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(13948));
				dataAccess.WriteLog(Sentinel035.Invoke(ex));
			}
		}


		/// <summary>
		/// Builds its query from two fragments around manv with StaticHolder25.Call, without
		/// startDate or endDate, and writes the result to discountBox.
		/// </summary>
		private void LookupFourthValue() {
			try {
				string manv = EscapeSqlText(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(11788)))));
				// The closing fragment here is StringTable.Get(12531), where the other lookups end
				// their query text with StringTable.Get(648).
				string strsql = StaticHolder25.Call(StringTable.Get(13997), manv, StringTable.Get(12531));
				DataTable rpMonth = dataAccess.ExecuteQuery(strsql);

				bool skipResult = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(rpMonth)) > Constants.Get(11792) ? 1 : 0) == Constants.Get(11796);
				if (!skipResult) {
					TextSetter.Invoke(discountBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(rpMonth), Constants.Get(11800)), Constants.Get(11804))));
					DataRow dr = SingletonHolder028.Invoke(InstanceHolder078.Invoke(rpMonth), Constants.Get(11808));
					bool keepValue = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(dr, StringTable.Get(14114))), "") ? 1 : 0) == Constants.Get(11812);
					if (!keepValue) {
						TextSetter.Invoke(discountBox, StringTable.Get(4914));
					}
				} else {
					TextSetter.Invoke(discountBox, StringTable.Get(4914));
				}
			}
			catch (Exception ex) {
				DialogResult dl = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(14125));
				dataAccess.WriteLog(Sentinel035.Invoke(ex));
			}
		}


		/// <summary>
		/// As in LookupFourthValue, the query depends only on manv; the result, or the fallback
		/// text, goes to fifthValueBox.
		/// </summary>
		private void LookupFifthValue() {
			try {
				string manv = EscapeSqlText(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(11816)))));
				string strsql = StaticHolder25.Call(StringTable.Get(14172), manv, StringTable.Get(648));
				DataTable rpMonth = dataAccess.ExecuteQuery(strsql);

				bool skipResult = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(rpMonth)) > Constants.Get(11820) ? 1 : 0) == Constants.Get(11824);
				if (!skipResult) {
					TextSetter.Invoke(fifthValueBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(rpMonth), Constants.Get(11828)), Constants.Get(11832))));
					DataRow dr = SingletonHolder028.Invoke(InstanceHolder078.Invoke(rpMonth), Constants.Get(11836));
					// The field tested for emptiness, StringTable.Get(14293), is named separately
					// from the field written above, so each of the two may come from a different
					// column.
					bool keepValue = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(dr, StringTable.Get(14293))), "") ? 1 : 0) == Constants.Get(11840);
					if (!keepValue) {
						TextSetter.Invoke(fifthValueBox, StringTable.Get(4914));
					}
				} else {
					TextSetter.Invoke(fifthValueBox, StringTable.Get(4914));
				}
			}
			catch (Exception ex) {
				DialogResult dl = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(14308));
				dataAccess.WriteLog(Sentinel035.Invoke(ex));
			}
		}
	}
}
