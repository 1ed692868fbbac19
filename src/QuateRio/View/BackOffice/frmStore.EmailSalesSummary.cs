/*
 * Builds a one-day sales summary for today and exports it as a PDF or XLS report in a "PDF" folder
 * under the current working directory. createEmailSalesSummary first zeroes the many p* fields
 * shared across the frmStore partial class. It then runs a fixed sequence of aggregate SQL queries
 * over Orders, Order_Details, CCTransactions and PayHistory, and each query adds to, subtracts
 * from or overwrites figures set by earlier ones, so the order of steps matters. Derived totals
 * such as net sales, amount collected and average ticket are computed from those fields and
 * passed, with the label list, to a SalesSummaryOthersNew report. The report is then rendered and
 * written to the path also kept in emailSummaryName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.Report;

namespace QuateRio.View.BackOffice {
	public partial class frmStore : Form {
		/// <summary>
		/// Uses the form fields dtFrom, dtTo, txtFromText, txtToText and emailSummaryName as
		/// outputs as well as working state, so other frmStore code can read them after this call.
		/// Any exception is caught at the end and shown in a message box rather than rethrown, so a
		/// failed run can leave fields partly filled and no file written.
		/// </summary>
		private void createEmailSalesSummary() {
			try {
				// Rebuilds today's date with an explicit " 12:00 AM" so dtFrom is midnight at the
				// start of today. The string goes through the current culture's short date format
				// and back through Convert.ToDateTime.
				dtFrom = Convert.ToDateTime( DateTime.Today.ToShortDateString() + " 12:00 AM" );
				// dtTo is the next midnight, 24 hours later. SQL BETWEEN is inclusive at both
				// ends, so a row stamped exactly at dtTo falls inside this range.
				dtTo = dtFrom.AddHours( 24 );
				txtFromText = dtFrom.ToShortDateString();
				txtToText = dtTo.ToShortDateString();
				// The output folder is relative to the process's current directory, not to the
				// executable's location, and it is created on first use.
				string text = Directory.GetCurrentDirectory() + "\\PDF";
				if ( !Directory.Exists( text ) ) {
					Directory.CreateDirectory( text );
				}
				// The file name is month, day and year joined by dots, followed by "Summary.pdf".
				// The numbers are not zero-padded, so month 3 gives "3." rather than "03.".
				string[] nameParts = new string[] { text, "\\", DateTime.Today.Month.ToString(), ".", DateTime.Today.Day.ToString(), ".", DateTime.Today.Year.ToString(), "Summary.pdf" };
				text = string.Concat( nameParts );
				// Only the XLS setting changes the extension. For any other value of
				// EmailReportExportFormat the name keeps ".pdf".
				if ( Store.EmailReportExportFormat == "XLS" ) {
					text = text.Replace( ".pdf", ".xls" );
				}
				emailSummaryName = text;
				// Every accumulator is zeroed before the queries run. Later steps use += and -= on
				// many of these fields, and several branches assign only some of them, so skipping
				// this reset would carry the previous run's values into the new report.
				pGrossSalesAmount = default( decimal );
				pGrossSalesTip = default( decimal );
				pGrossSalesTotal = default( decimal );
				pTaxAmount = default( decimal );
				pTaxTip = default( decimal );
				pGiftCardSold = default( decimal );
				pGiftCardAmount = default( decimal );
				pGiftCardTip = default( decimal );
				pGiftCardTax = default( decimal );
				pGiftRefundWithTax = default( decimal );
				pGiftRefundBeforeTax = default( decimal );
				pGiftRefundTax = default( decimal );
				pGiftRefundTip = default( decimal );
				pNetSalesAmount = default( decimal );
				pNetSalesTip = default( decimal );
				pNetSalesTotal = default( decimal );
				pCashPayAmount = default( decimal );
				pCashPayTip = default( decimal );
				pCashPayTotal = default( decimal );
				pCCardPayAmount = default( decimal );
				pCCardPayTip = default( decimal );
				pCCardPayTotal = default( decimal );
				pCheckPayAmount = default( decimal );
				pCheckPayTip = default( decimal );
				pCheckPayTotal = default( decimal );
				pTotalPayAmount = default( decimal );
				pTotalPayTip = default( decimal );
				pTotalPayTotal = default( decimal );
				pAmount = default( decimal );
				pCCardRefillAmount = default( decimal );
				pDiscountTotal = default( decimal );
				pRefundTotalWithTax = default( decimal );
				pCashRefundWithTax = default( decimal );
				pCCardRefundWithTax = default( decimal );
				pCheckRefundWithTax = default( decimal );
				pRefundTotalBeforeTax = default( decimal );
				pCashRefundBeforeTax = default( decimal );
				pCCardRefundBeforeTax = default( decimal );
				pCheckRefundBeforeTax = default( decimal );
				pRefundTax = default( decimal );
				pCashRefundTax = default( decimal );
				pCCardRefundTax = default( decimal );
				pCheckRefundTax = default( decimal );
				pOtherRefundTax = default( decimal );
				pCashRefundTip = default( decimal );
				pCCardRefundTip = default( decimal );
				pCheckRefundTip = default( decimal );
				pOtherRefundTip = default( decimal );
				pRefundTipTotal = default( decimal );
				pTipTotal = default( decimal );
				pTakeoutCharge = default( decimal );
				pDeliveryFee = default( decimal );
				pServiceFee = default( decimal );
				pAmtCollect = default( decimal );
				pVoidTotal = default( decimal );
				pOtherPayAmount = default( decimal );
				pOtherPayTip = default( decimal );
				pOtherPayRefundWithTax = default( decimal );
				pOtherPayRefundBeforeTax = default( decimal );
				pOtherPayRefundTax = default( decimal );
				pOtherPayRefundTip = default( decimal );
				pOtherRefundWithTax = default( decimal );
				pOtherRefundBeforeTax = default( decimal );
				pOtherPay1Name = "";
				pOtherPay1Amount = default( decimal );
				pOtherPay2Name = "";
				pOtherPay2Amount = default( decimal );
				pOtherPay3Name = "";
				pOtherPay3Amount = default( decimal );
				pOtherPay4Name = "";
				pOtherPay4Amount = default( decimal );
				pPayoutTotal = default( decimal );
				// Chained assignment sets all four tips, and on the next line all four taxes, to
				// zero in one statement.
				pOtherPay1Tip = pOtherPay2Tip = pOtherPay3Tip = pOtherPay4Tip = default( decimal );
				pOtherPay1Tax = pOtherPay2Tax = pOtherPay3Tax = pOtherPay4Tax = default( decimal );
				// Customer and invoice counts are stored as strings. Later steps parse them with
				// Convert.ToInt32, add to them and store the result back as text.
				pNoOfCustomers = "0";
				pNoOfInvoices = "0";
				// The connection is never opened explicitly. SqlDataAdapter.Fill opens a closed
				// connection for the duration of the fill and closes it again.
				SqlConnection sqlConnection = new SqlConnection( Global.DB_REMOTE_CONNECT_INFO );
				// This is the main non-gift-card totals query. It takes orders paid today with
				// PaidGift = 0, a non-negative sum of payment columns and Status other than 1 or
				// 99. When PaidWay is 40 it keeps only rows with a nonzero SplitNo; for any other
				// PaidWay it keeps only rows with SplitCount = 0.
				SqlCommand sqlCommand = new SqlCommand( " select SUM(Total)         as Total,  SUM(Amount)       as Amount,  SUM(Tax)          as Tax,   SUM(DiscAmount)   as DiscAmount,  SUM(DiscRateAmt)  as DiscRateAmt,  SUM(PaidCash)     as PaidCash,  SUM(PaidCard)     as PaidCard,  SUM(PaidCheck)    as PaidCheck,  SUM(PaidAccount)  as PaidAccount,  SUM(PaidCashTip)  as PaidCashTip,  SUM(PaidCardTip)  as PaidCardTip,  SUM(PaidCheckTip) as PaidCheckTip,  SUM(PaidGift)     as PaidGift,  SUM(PaidGiftTip)  as PaidGiftTip,  SUM(PaidOther1)   as PaidOther1,  SUM(PaidOther1Tip) as PaidOther1Tip,  SUM(PaidOther2)   as PaidOther2,  SUM(PaidOther2Tip) as PaidOther2Tip,  SUM(TakeoutCharge) as TakeoutCharge,  SUM(DeliveryFee)  as DeliveryFee,  SUM(Seats)  as NoOfCustomers,  Count(*) as NoOfInvoices  from Orders  where PaidDate Between @dtFrom and @dtTo  and PaidGift = 0  and PaidCash + PaidCard + PaidCheck + PaidOther1 + PaidOther2 >= 0  and Status != 1 And Status != 99   and ( (PaidWay = 40 and SplitNo != 0 ) or (PaidWay !=40 and SplitCount = 0 )  )", sqlConnection ) {
					CommandType = CommandType.Text
				};
				// AddWithValue infers the SQL type from the DateTime value, so the bounds are sent
				// as date-time parameters rather than as text.
				sqlCommand.Parameters.AddWithValue( "@dtFrom", this.dtFrom );
				sqlCommand.Parameters.AddWithValue( "@dtTo", this.dtTo );
				DataSet dataSet = new DataSet();
				new SqlDataAdapter( sqlCommand ).Fill( dataSet );
				// An aggregate with no GROUP BY returns one row even when nothing matches, with
				// every SUM as NULL. Checking PaidCash for DBNull skips that empty case and leaves
				// the zeros from the reset.
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 && dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCash" ] != DBNull.Value ) {
					pAmount = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "Amount" ] );
					pCashPayAmount = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCash" ] );
					pCCardPayAmount = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCard" ] );
					pCheckPayAmount = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCheck" ] );
					pCashPayTip = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCashTip" ] );
					pCCardPayTip = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCardTip" ] );
					pCheckPayTip = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCheckTip" ] );
					pOtherPayAmount = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidOther1" ] );
					// The other-payment amount combines PaidOther1, PaidAccount and PaidOther2.
					// Its tip on the next lines comes only from PaidOther1Tip.
					pOtherPayAmount += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidAccount" ] );
					pOtherPayAmount += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidOther2" ] );
					pOtherPayTip = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidOther1Tip" ] );
					// Both discount kinds are added and then negated, so the discount is carried
					// as a negative number. For example, DiscAmount 10 and DiscRateAmt 5 give -15.
					pDiscountTotal = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "DiscAmount" ] ) + Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "DiscRateAmt" ] );
					pDiscountTotal *= -1m;
					pTakeoutCharge = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "TakeoutCharge" ] );
					pDeliveryFee = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "DeliveryFee" ] );
					// pServiceFee set here is recalculated from the two fees near the end, so only
					// pTakeoutCharge and pDeliveryFee need to be correct at that point.
					pServiceFee = pTakeoutCharge + pDeliveryFee;
					pTaxAmount = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "Tax" ] );
					pNoOfCustomers = Convert.ToString( dataSet.Tables[ 0 ].Rows[ 0 ][ "NoOfCustomers" ] );
					pNoOfInvoices = Convert.ToString( dataSet.Tables[ 0 ].Rows[ 0 ][ "NoOfInvoices" ] );
				}
				// Discounts on active refunded detail lines are added to the negative discount
				// total. A refund discount of 4 turns -15 into -11.
				sqlCommand = new SqlCommand( "select SUM(Discount) as RefundDiscount from Order_Details Where CreateDate Between @dtFrom and @dtTo  And Refund = 'True' and Active = 'True'", sqlConnection ) {
					CommandType = CommandType.Text
				};
				sqlCommand.Parameters.AddWithValue( "@dtFrom", this.dtFrom );
				sqlCommand.Parameters.AddWithValue( "@dtTo", this.dtTo );
				dataSet = new DataSet();
				new SqlDataAdapter( sqlCommand ).Fill( dataSet );
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 && dataSet.Tables[ 0 ].Rows[ 0 ][ "RefundDiscount" ] != DBNull.Value ) {
					pDiscountTotal += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "RefundDiscount" ] );
				}
				// DiscRateAmt from Status 89 orders paid today is added to the discount total in
				// the same way.
				sqlCommand = new SqlCommand( "select SUM(DiscRateAmt) as RefundDiscount from Orders Where PaidDate Between @dtFrom and @dtTo  And Status = 89", sqlConnection ) {
					CommandType = CommandType.Text
				};
				sqlCommand.Parameters.AddWithValue( "@dtFrom", this.dtFrom );
				sqlCommand.Parameters.AddWithValue( "@dtTo", this.dtTo );
				dataSet = new DataSet();
				new SqlDataAdapter( sqlCommand ).Fill( dataSet );
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 && dataSet.Tables[ 0 ].Rows[ 0 ][ "RefundDiscount" ] != DBNull.Value ) {
					pDiscountTotal += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "RefundDiscount" ] );
				}
				// Card refills recorded in CCTransactions are added into the card payment amount,
				// not kept as a separate payment line.
				sqlCommand = new SqlCommand( "select SUM(Amount) as RefillAmount from CCTransactions Where TrDate Between @dtFrom and @dtTo And Type = 'Refill' ", sqlConnection ) {
					CommandType = CommandType.Text
				};
				sqlCommand.Parameters.AddWithValue( "@dtFrom", this.dtFrom );
				sqlCommand.Parameters.AddWithValue( "@dtTo", this.dtTo );
				dataSet = new DataSet();
				new SqlDataAdapter( sqlCommand ).Fill( dataSet );
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 && dataSet.Tables[ 0 ].Rows[ 0 ][ "RefillAmount" ] != DBNull.Value ) {
					pCCardPayAmount += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "RefillAmount" ] );
				}
				// This second totals query covers orders partly paid by gift card (PaidGift > 0).
				// It uses only SplitCount = 0 and no PaidWay rule, and its payment check leaves
				// out PaidOther2.
				sqlCommand = new SqlCommand( " select SUM(Total)         as Total,  SUM(Amount)        as Amount,  SUM(Tax)           as Tax,   SUM(DiscAmount)   as DiscAmount,  SUM(DiscRateAmt)  as DiscRateAmt,  SUM(PaidCash)     as PaidCash,  SUM(PaidCard)     as PaidCard,  SUM(PaidCheck)    as PaidCheck,  SUM(PaidAccount)  as PaidAccount,  SUM(PaidCashTip)  as PaidCashTip,  SUM(PaidCardTip)  as PaidCardTip,  SUM(PaidCheckTip) as PaidCheckTip,  SUM(PaidGift)     as PaidGift,  SUM(PaidGiftTip)  as PaidGiftTip,  SUM(PaidOther1)   as PaidOther1,  SUM(PaidOther1Tip) as PaidOther1Tip,  SUM(TakeoutCharge) as TakeoutCharge,  SUM(DeliveryFee)  as DeliveryFee,  SUM(Seats)  as NoOfCustomers,  Count(*) as NoOfInvoices  from Orders  where PaidDate Between @dtFrom and @dtTo  and PaidGift > 0  and PaidCash + PaidCard + PaidCheck + PaidOther1 >= 0  and Status != 1 And Status != 99   and SplitCount = 0  ", sqlConnection ) {
					CommandType = CommandType.Text
				};
				sqlCommand.Parameters.AddWithValue( "@dtFrom", this.dtFrom );
				sqlCommand.Parameters.AddWithValue( "@dtTo", this.dtTo );
				dataSet = new DataSet();
				new SqlDataAdapter( sqlCommand ).Fill( dataSet );
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 && dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidGift" ] != DBNull.Value ) {
					// Gross amount takes this group's Amount plus Tax minus the gift-card portion.
					// For example, Amount 100, Tax 8 and PaidGift 30 add 78 to pAmount.
					pAmount += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "Amount" ] ) + Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "Tax" ] ) - Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidGift" ] );
					pCashPayAmount += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCash" ] );
					pCCardPayAmount += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCard" ] );
					pCheckPayAmount += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCheck" ] );
					pCashPayTip += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCashTip" ] );
					pCCardPayTip += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCardTip" ] );
					pCheckPayTip += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidCheckTip" ] );
					pOtherPayAmount += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidOther1" ] );
					pOtherPayAmount += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidAccount" ] );
					pOtherPayTip += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidOther1Tip" ] );
					decimal giftDiscount = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "DiscAmount" ] ) + Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "DiscRateAmt" ] );
					pDiscountTotal += giftDiscount * -1m;
					pTakeoutCharge += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "TakeoutCharge" ] );
					pDeliveryFee += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "DeliveryFee" ] );
					// This adds the running fee totals, including the first query's fees, onto
					// pServiceFee. The value is overwritten later by pDeliveryFee +
					// pTakeoutCharge, so it does not reach the report.
					pServiceFee += pTakeoutCharge + pDeliveryFee;
					pGiftCardAmount = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidGift" ] );
					pGiftCardTip = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PaidGiftTip" ] );
					// The tax of gift-card orders goes to pGiftCardTax when the gift amount is
					// larger than that tax; otherwise it joins the main tax total. With PaidGift
					// 30 and Tax 8, pGiftCardTax becomes 8 and pTaxAmount is unchanged.
					if ( pGiftCardAmount > Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "Tax" ] ) ) {
						pGiftCardTax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "Tax" ] );
					} else {
						pTaxAmount += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "Tax" ] );
					}
					// The invoice and customer counts from this query are added to the counts from
					// the first query, converting through int and back to string.
					pNoOfInvoices = ( Convert.ToInt32( pNoOfInvoices ) + Convert.ToInt32( dataSet.Tables[ 0 ].Rows[ 0 ][ "NoOfInvoices" ] ) ).ToString();
					pNoOfCustomers = ( Convert.ToInt32( pNoOfCustomers ) + Convert.ToInt32( dataSet.Tables[ 0 ].Rows[ 0 ][ "NoOfCustomers" ] ) ).ToString();
				} else {
					pGiftCardAmount = default( decimal );
					pGiftCardTip = default( decimal );
					pGiftCardTax = default( decimal );
				}
				// This query is grouped by OrderType, so it returns one row per order type that
				// has qualifying sales. Compared with the main query, it also excludes Status 87,
				// 88 and 89 and requires a strictly positive payment sum.
				sqlCommand = new SqlCommand( " select SUM(Total)         as Total,  SUM(Amount)        as Amount,  SUM(Tax)           as Tax,   SUM(DiscAmount)   as DiscAmount,  SUM(DiscRateAmt)  as DiscRateAmt,  SUM(PaidCash)     as PaidCash,  SUM(PaidCard)     as PaidCard,  SUM(PaidCheck)    as PaidCheck,  SUM(PaidCashTip)  as PaidCashTip,  SUM(PaidCardTip)  as PaidCardTip,  SUM(PaidCheckTip) as PaidCheckTip,  SUM(PaidGift)     as PaidGift,  SUM(PaidGiftTip)  as PaidGiftTip,  SUM(PaidOther1)   as PaidOther1,  SUM(PaidOther1Tip) as PaidOther1Tip,  SUM(TakeoutCharge) as TakeoutCharge,  SUM(DeliveryFee)  as DeliveryFee,  OrderType  from Orders  where PaidDate Between @dtFrom and @dtTo  and PaidGift = 0  and PaidCash + PaidCard + PaidCheck + PaidOther1 > 0  and Status != 1 And Status != 99 And Status != 87 And Status != 89 And Status != 88 and SplitCount = 0   Group By OrderType ", sqlConnection ) {
					CommandType = CommandType.Text
				};
				sqlCommand.Parameters.AddWithValue( "@dtFrom", this.dtFrom );
				sqlCommand.Parameters.AddWithValue( "@dtTo", this.dtTo );
				dataSet = new DataSet();
				new SqlDataAdapter( sqlCommand ).Fill( dataSet );
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 ) {
					// The five per-type totals are not part of the reset block at the top, so they
					// are zeroed here before rows are assigned.
					pDiningTotal = pTakeoutTotal = pQuickTotal = pDeliveryTotal = pBarTotal = default( decimal );
					for ( int i = 0; i < dataSet.Tables[ 0 ].Rows.Count; i++ ) {
						// Each type's total is all payment amounts plus their tips, including
						// PaidOther1 and its tip. Gift card payments are not included.
						decimal orderTypeTotal = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ i ][ "PaidCash" ] ) + Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ i ][ "PaidCard" ] ) + Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ i ][ "PaidCheck" ] ) + Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ i ][ "PaidCashTip" ] ) + Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ i ][ "PaidCardTip" ] ) + Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ i ][ "PaidCheckTip" ] ) + Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ i ][ "PaidOther1" ] ) + Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ i ][ "PaidOther1Tip" ] );
						// Only order types 1, 2 and 5 are mapped, to dining, takeout and quick
						// respectively. Rows of any other type are ignored, so pDeliveryTotal and
						// pBarTotal stay zero on this path.
						if ( Convert.ToInt32( dataSet.Tables[ 0 ].Rows[ i ][ "OrderType" ] ) == 1 ) {
							pDiningTotal = orderTypeTotal;
						} else {
							if ( Convert.ToInt32( dataSet.Tables[ 0 ].Rows[ i ][ "OrderType" ] ) == 2 ) {
								pTakeoutTotal = orderTypeTotal;
							} else {
								if ( Convert.ToInt32( dataSet.Tables[ 0 ].Rows[ i ][ "OrderType" ] ) == 5 ) {
									pQuickTotal = orderTypeTotal;
								}
							}
						}
					}
				} else {
					pDiningTotal = default( decimal );
					pTakeoutTotal = default( decimal );
					pQuickTotal = default( decimal );
					pDeliveryTotal = default( decimal );
					pBarTotal = default( decimal );
				}
				// Rows with Status 89 and Comment 'Open Refund' are filtered on OrderDate rather
				// than PaidDate. Their Total is subtracted from the matching per-type total.
				sqlCommand = new SqlCommand( " select SUM(Total)         as Total,  SUM(Amount)        as Amount,  SUM(Tax)           as Tax,   SUM(DiscAmount)   as DiscAmount,  SUM(DiscRateAmt)  as DiscRateAmt,  SUM(PaidCash)     as PaidCash,  SUM(PaidCard)     as PaidCard,  SUM(PaidCheck)    as PaidCheck,  SUM(PaidCashTip)  as PaidCashTip,  SUM(PaidCardTip)  as PaidCardTip,  SUM(PaidCheckTip) as PaidCheckTip,  SUM(PaidGift)     as PaidGift,  SUM(PaidGiftTip)  as PaidGiftTip,  SUM(PaidOther1)   as PaidOther1,  SUM(PaidOther1Tip) as PaidOther1Tip,  SUM(TakeoutCharge) as TakeoutCharge,  SUM(DeliveryFee)  as DeliveryFee,  OrderType  from Orders  where OrderDate Between @dtFrom and @dtTo  and PaidGift = 0  and Status = 89 and Comment='Open Refund'  Group By OrderType ", sqlConnection ) {
					CommandType = CommandType.Text
				};
				sqlCommand.Parameters.AddWithValue( "@dtFrom", this.dtFrom );
				sqlCommand.Parameters.AddWithValue( "@dtTo", this.dtTo );
				dataSet = new DataSet();
				new SqlDataAdapter( sqlCommand ).Fill( dataSet );
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 ) {
					for ( int j = 0; j < dataSet.Tables[ 0 ].Rows.Count; j++ ) {
						// The Total column is used directly, so a type whose refunds exceed its
						// sales ends with a negative total. Sales of 200 and an open refund of 250
						// give -50.
						decimal refundTotal = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ j ][ "Total" ] );
						if ( Convert.ToInt32( dataSet.Tables[ 0 ].Rows[ j ][ "OrderType" ] ) == 1 ) {
							pDiningTotal -= refundTotal;
						} else {
							if ( Convert.ToInt32( dataSet.Tables[ 0 ].Rows[ j ][ "OrderType" ] ) == 2 ) {
								pTakeoutTotal -= refundTotal;
							} else {
								if ( Convert.ToInt32( dataSet.Tables[ 0 ].Rows[ j ][ "OrderType" ] ) == 5 ) {
									pQuickTotal -= refundTotal;
								}
							}
						}
					}
				} else {
					// Subtracting zero leaves the per-type totals unchanged when there are no open
					// refunds.
					pDiningTotal -= decimal.Zero;
					pTakeoutTotal -= decimal.Zero;
					pQuickTotal -= decimal.Zero;
					pDeliveryTotal -= decimal.Zero;
					pBarTotal -= decimal.Zero;
				}
				// This counts today's order-type-1 orders that are not Status 1, 99 or 87 and
				// whose Memo3 does not contain "VoidPayment". ISNULL makes a NULL Memo3 count as
				// not containing it.
				sqlCommand = new SqlCommand( " select Count(*) as NoOfInvoices  from Orders  where PaidDate Between @dtFrom and @dtTo  and (ISNULL(Memo3, '') NOT LIKE '%VoidPayment%') and Status != 1 And Status != 99 And Status != 87 And OrderType = 1 ", sqlConnection ) {
					CommandType = CommandType.Text
				};
				sqlCommand.Parameters.AddWithValue( "@dtFrom", this.dtFrom );
				sqlCommand.Parameters.AddWithValue( "@dtTo", this.dtTo );
				dataSet = new DataSet();
				new SqlDataAdapter( sqlCommand ).Fill( dataSet );
				// Customers become customers plus invoices, minus this type-1 count, plus
				// pSelforderNoOfOrders. For example, 40 customers, 30 invoices, a type-1 count of
				// 12 and 3 self-orders give 61. The Count(*) row always exists, so indexing
				// Rows[0] is valid here.
				pNoOfCustomers = ( Convert.ToInt32( pNoOfCustomers ) + Convert.ToInt32( pNoOfInvoices ) - Convert.ToInt32( dataSet.Tables[ 0 ].Rows[ 0 ][ "NoOfInvoices" ] ) + this.pSelforderNoOfOrders ).ToString();
				// The adapter-based queries below still use this connection object; Fill reopens
				// it as needed.
				sqlConnection.Close();
				SqlServerDB sqlServerDB = new SqlServerDB();
				// Refunds recorded in active PayHistory rows with Ext1 87, 88 or 89 are grouped by
				// PayType. The date bounds are embedded as text in DateTime's default string form
				// instead of being passed as parameters.
				string sql = "Select PayType, SUM(Paid) as RefundWithTax, SUM(Other3) as RefundTip, SUM(Other4) as RefundBeforeTax, Sum(Other5) as RefundTax from PayHistory Where  Active = 'true' AND  CreateDate Between  '" + this.dtFrom + "' and '" + this.dtTo + "'  AND  (Ext1 = '87' OR Ext1 = '88' OR Ext1 = '89')  Group By PayType";
				dataSet = sqlServerDB.GetDataSet( sql );
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 ) {
					// Only the first row's RefundWithTax is checked for NULL. If it is NULL, the
					// three total refund fields stay at zero and no per-type fields are set.
					if ( dataSet.Tables[ 0 ].Rows[ 0 ][ "RefundWithTax" ] == DBNull.Value ) {
						this.pRefundTotalWithTax = default( decimal );
						this.pRefundTotalBeforeTax = default( decimal );
						this.pRefundTax = default( decimal );
					} else {
						for ( int k = 0; k < dataSet.Tables[ 0 ].Rows.Count; k++ ) {
							short payType = Convert.ToInt16( dataSet.Tables[ 0 ].Rows[ k ][ "PayType" ] );
							// Because of GROUP BY there is at most one row per PayType, so types
							// 1, 2 and 3 assign directly. Type 4 is skipped. Types 31 to 34 are
							// summed into the other-pay refund fields, and every other type is
							// summed into the other refund fields.
							switch ( payType ) {
							case 1:
								pCashRefundWithTax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundWithTax" ] );
								pCashRefundBeforeTax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundBeforeTax" ] );
								pCashRefundTax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundTax" ] );
								pCashRefundTip = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundTip" ] );
								break;
							case 2:
								pCCardRefundWithTax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundWithTax" ] );
								pCCardRefundBeforeTax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundBeforeTax" ] );
								pCCardRefundTax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundTax" ] );
								pCCardRefundTip = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundTip" ] );
								break;
							case 3:
								pCheckRefundWithTax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundWithTax" ] );
								pCheckRefundBeforeTax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundBeforeTax" ] );
								pCheckRefundTax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundTax" ] );
								pCheckRefundTip = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundTip" ] );
								break;
							case 4:
								break;
							case 31:
							case 32:
							case 33:
							case 34:
								pOtherPayRefundWithTax += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundWithTax" ] );
								pOtherPayRefundBeforeTax += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundBeforeTax" ] );
								pOtherPayRefundTax += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundTax" ] );
								pOtherPayRefundTip += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundTip" ] );
								break;
							default:
								pOtherRefundWithTax += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundWithTax" ] );
								pOtherRefundBeforeTax += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundBeforeTax" ] );
								pOtherRefundTax += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundTax" ] );
								pOtherRefundTip += Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ k ][ "RefundTip" ] );
								break;
							}
						}
						pRefundTotalWithTax = pCashRefundWithTax + pCCardRefundWithTax + pCheckRefundWithTax + pOtherRefundWithTax + pOtherPayRefundWithTax;
						pRefundTotalBeforeTax = pCashRefundBeforeTax + pCCardRefundBeforeTax + pCheckRefundBeforeTax + pOtherRefundBeforeTax + pOtherPayRefundBeforeTax;
						pRefundTax = pCashRefundTax + pCCardRefundTax + pCheckRefundTax + pOtherRefundTax + pOtherPayRefundTax;
						// The refund tip total adds cash, card, check and other tips only.
						// pOtherPayRefundTip is accumulated above but is not part of this sum.
						pRefundTipTotal = pCashRefundTip + pCCardRefundTip + pCheckRefundTip + pOtherRefundTip;
					}
				} else {
					// Nested assignment zeroes every per-type refund field and the matching total
					// in one statement when no refund rows exist.
					this.pRefundTotalWithTax = ( this.pCashRefundWithTax = (this.pCCardRefundWithTax = ( this.pCheckRefundWithTax = ( this.pOtherRefundWithTax = (this.pOtherPayRefundWithTax = decimal.Zero ) ) ) ) );
					this.pRefundTotalBeforeTax = (this.pCashRefundBeforeTax = (this.pCCardRefundBeforeTax = ( this.pCheckRefundBeforeTax = ( this.pOtherRefundBeforeTax = (this.pOtherPayRefundBeforeTax = decimal.Zero ) ) ) ) );
					this.pRefundTax = ( this.pCashRefundTax = (this.pCCardRefundTax = ( this.pCheckRefundTax = ( this.pOtherRefundTax = (this.pOtherPayRefundTax = decimal.Zero ) ) ) ) );
					this.pRefundTipTotal = (this.pCashRefundTip = (this.pCCardRefundTip = ( this.pCheckRefundTip = ( this.pOtherRefundTip = decimal.Zero ) ) ) );
				}
				// Refund tax is rounded to two places before it is removed from the tax total. A
				// refund tax of 3.456 lowers pTaxAmount by 3.46.
				pTaxAmount -= Math.Round( pRefundTax, 2 );
				decimal giftCertiTotal = default( decimal );
				// Orders with Status 2 and a positive PaidOther1 are grouped by PaidMethod text.
				// PayTotalGiftCerti sums the other payment columns of those same orders and is
				// used later for the fourth other-pay type.
				sql = "Select PaidMethod, SUM(PaidOther1) as OtherPayTotal, SUM(PaidOther1Tip) as OtherPayTipTotal, Sum(Tax) as OtherPayTax, SUM(PaidCash+PaidCard+PaidCheck+PaidGift+PaidAccount) as PayTotalGiftCerti from Orders Where  Status = 2 AND  PaidDate Between  '" + this.dtFrom + "' and '" + this.dtTo + "'  AND  PaidOther1 > 0  Group By PaidMethod ";
				dataSet = sqlServerDB.GetDataSet( sql );
				// Active PaymentType entries from the global dictionary list are sorted by
				// DisplayOrder. Only display orders 6 to 9 are used below.
				List<CDictionary> paymentTypeList = ( from x in Global.pos.dictionaryList.Where( x => ( x.GroupName == "PaymentType" ) && x.Active ).OrderBy( x => x.DisplayOrder )
				                 select x ).ToList();
				for ( int l = 0; l < paymentTypeList.Count; l++ ) {
					// Display orders 6, 7, 8 and 9 supply the names of other-pay types 1 to 4. If
					// two entries share a display order, the later one in the sorted list wins.
					switch ( paymentTypeList[ l ].DisplayOrder ) {
					case 6:
						pOtherPay1Name = paymentTypeList[ l ].Name.Trim();
						break;
					case 7:
						pOtherPay2Name = paymentTypeList[ l ].Name.Trim();
						break;
					case 8:
						pOtherPay3Name = paymentTypeList[ l ].Name.Trim();
						break;
					case 9:
						pOtherPay4Name = paymentTypeList[ l ].Name.Trim();
						break;
					}
				}
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 ) {
					for ( int m = 0; m < dataSet.Tables[ 0 ].Rows.Count; m++ ) {
						// PaidMethod is compared to the trimmed names with case-sensitive string
						// equality, so a stored method must match a dictionary name exactly to be
						// counted.
						string paidMethod = Convert.ToString( dataSet.Tables[ 0 ].Rows[ m ][ "PaidMethod" ] );
						if ( (paidMethod == pOtherPay1Name ) ) {
							this.pOtherPay1Amount = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "OtherPayTotal" ] );
							this.pOtherPay1Tip = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "OtherPayTipTotal" ] );
							this.pOtherPay1Tax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "OtherPayTax" ] );
						} else {
							if ( (paidMethod == pOtherPay2Name ) ) {
								this.pOtherPay2Amount = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "OtherPayTotal" ] );
								this.pOtherPay2Tip = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "OtherPayTipTotal" ] );
								this.pOtherPay2Tax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "OtherPayTax" ] );
							} else {
								if ( (paidMethod == pOtherPay3Name ) ) {
									this.pOtherPay3Amount = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "OtherPayTotal" ] );
									this.pOtherPay3Tip = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "OtherPayTipTotal" ] );
									this.pOtherPay3Tax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "OtherPayTax" ] );
								} else {
									if ( (paidMethod == pOtherPay4Name ) ) {
										this.pOtherPay4Amount = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "OtherPayTotal" ] );
										this.pOtherPay4Tip = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "OtherPayTipTotal" ] );
										this.pOtherPay4Tax = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "OtherPayTax" ] );
										// Only the fourth other-pay type records
										// PayTotalGiftCerti, which feeds the tax share computed
										// just before the report is built.
										giftCertiTotal = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ m ][ "PayTotalGiftCerti" ] );
									}
								}
							}
						}
					}
				}
				// For each of display orders 6 to 9 whose Ext2 is "-1", that type's amount and tip
				// are taken back out of the combined other-pay totals. For orders 6 to 8 its tax
				// is also removed from pTaxAmount.
				for ( int n = 0; n < paymentTypeList.Count; n++ ) {
					switch ( paymentTypeList[ n ].DisplayOrder ) {
					case 6:
						if ( paymentTypeList[ n ].Ext2 == "-1" ) {
							pOtherPayAmount -= pOtherPay1Amount;
							pOtherPayTip -= pOtherPay1Tip;
							pTaxAmount -= pOtherPay1Tax;
						}
						break;
					case 7:
						if ( paymentTypeList[ n ].Ext2 == "-1" ) {
							pOtherPayAmount -= pOtherPay2Amount;
							pOtherPayTip -= pOtherPay2Tip;
							pTaxAmount -= pOtherPay2Tax;
						}
						break;
					case 8:
						if ( paymentTypeList[ n ].Ext2 == "-1" ) {
							pOtherPayAmount -= pOtherPay3Amount;
							pOtherPayTip -= pOtherPay3Tip;
							pTaxAmount -= pOtherPay3Tax;
						}
						break;
					// For display order 9 the tax is not removed here. A proportional share of
					// pOtherPay4Tax is subtracted later instead.
					case 9:
						if ( paymentTypeList[ n ].Ext2 == "-1" ) {
							pOtherPayAmount -= pOtherPay4Amount;
							pOtherPayTip -= pOtherPay4Tip;
						}
						break;
					}
				}
				// Payouts are the sum of Paid over active PayHistory rows with Ext1 '81' in the
				// day's range. A NULL sum means no rows and leaves the payout at zero.
				sql = "Select SUM(Paid) as PayoutTotal from PayHistory Where  Ext1 = '81' And PayHistory.Active = 'True' And  CreateDate Between  '" + this.dtFrom + "' and '" + this.dtTo + "' ";
				dataSet = sqlServerDB.GetDataSet( sql );
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 ) {
					if ( dataSet.Tables[ 0 ].Rows[ 0 ][ "PayoutTotal" ] == DBNull.Value ) {
						pPayoutTotal = default( decimal );
					} else {
						pPayoutTotal = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "PayoutTotal" ] );
					}
				}
				// The void total sums Paid plus Tip over active PayHistory rows with Ext1 '99'.
				sql = "Select SUM(Paid + Tip) as VoidTotal from PayHistory Where  Active = 'true' AND  CreateDate Between  '" + this.dtFrom + "' and '" + this.dtTo + "'  AND  Ext1 = '99' ";
				dataSet = sqlServerDB.GetDataSet( sql );
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 ) {
					if ( dataSet.Tables[ 0 ].Rows[ 0 ][ "VoidTotal" ] == DBNull.Value ) {
						this.pVoidTotal = default( decimal );
					} else {
						pVoidTotal = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "VoidTotal" ] );
					}
				}
				// pTotalPayTip and pTipTotal, four lines below, are the same sum of all five tip
				// kinds, including the gift card tip.
				pTotalPayTip = pCashPayTip + pCCardPayTip + pCheckPayTip + pGiftCardTip + pOtherPayTip;
				// The total payment amount leaves out the gift card amount, which is reported
				// separately.
				pTotalPayAmount = pCashPayAmount + pCCardPayAmount + pCheckPayAmount + pOtherPayAmount;
				pGrossSalesAmount = pAmount;
				// Net sales are gross plus the negative discount minus refunds before tax. Gross
				// 1000, discount -50 and refunds 30 give 920.
				pNetSalesAmount = pGrossSalesAmount + pDiscountTotal - pRefundTotalBeforeTax;
				pTipTotal = pCashPayTip + pCCardPayTip + pCheckPayTip + pGiftCardTip + pOtherPayTip;
				// Service fee is rebuilt from the two fee totals here, replacing the value
				// accumulated in the earlier steps.
				pServiceFee = pDeliveryFee + pTakeoutCharge;
				// Continuing the example, net 920, tax 70, tips 100 and fees 10 give an amount
				// collected of 1100.
				pAmtCollect = pNetSalesAmount + pTaxAmount + pTipTotal + pServiceFee;
				int invoiceCount = Convert.ToInt32( pNoOfInvoices );
				// A zero invoice count is replaced by 1 so the division below cannot throw; the
				// average then equals the whole amount.
				if ( invoiceCount == 0 ) {
					invoiceCount = 1;
				}
				// Refunded tips are removed before averaging. (1100 - 20) / 30 invoices gives an
				// average ticket of 36.
				pAveTicketAmount = ( pAmtCollect - pRefundTipTotal ) / invoiceCount;
				// Active SetLabel entries from the global dictionary are the label groups shown on
				// the report, in DisplayOrder.
				this.labelList = ( from x in Global.pos.dictionaryList.Where( x => ( x.GroupName == "SetLabel" ) && x.Active ).OrderBy( x => x.DisplayOrder )
				                 select x ).ToList();
				(
					from x in this.labelList
					select x).ToList().ForEach( delegate( CDictionary x ) {
					// labelList holds CDictionary objects taken from the global
					// Global.pos.dictionaryList. Price, Tax and Total are cleared here so a label
					// with no sales today does not keep the previous run's figures.
					x.Price = 0m;
					x.Tax = 0m;
					x.Total = 0m;
				} );
				// Each active detail line of today's qualifying orders with Orders.Tax > 0 is
				// returned with its subtotal, its menu LabelID and its tax. The tax is computed
				// from the three menu tax percentages and rounded per line; a subtotal of 10 with
				// Tax1 8 gives 0.80.
				sqlCommand = new SqlCommand( " Select Order_Details.Subtotal as LabelSubtotal, Menu.LabelID as LabelID, ROUND( (order_Details.Subtotal * Menu.Tax1 * 0.01) + (order_Details.Subtotal * Menu.Tax2 * 0.01) + (order_Details.Subtotal * Menu.Tax3 * 0.01), 2 ) as LabelTax from Order_Details  Inner Join Menu On Menu.ID = Order_Details.MenuID  Inner Join Orders On Orders.OrderID = Order_Details.OrderID  where Order_Details.Active = 'true'  and Orders.Tax > 0  and Orders.PaidDate Between @dtFrom and @dtTo  and Orders.PaidGift = 0  and Orders.Status != 1 And Orders.Status != 99 And Orders.Status != 87 And Orders.Status != 88 And Orders.Status != 89 and Orders.PaidCash + Orders.PaidCard + Orders.PaidCheck + Orders.PaidOther1 > 0 ", sqlConnection ) {
					CommandType = CommandType.Text
				};
				sqlCommand.Parameters.AddWithValue( "@dtFrom", this.dtFrom );
				sqlCommand.Parameters.AddWithValue( "@dtTo", this.dtTo );
				dataSet = new DataSet();
				new SqlDataAdapter( sqlCommand ).Fill( dataSet );
				// The rows are copied into a list so the per-label filter below can run over them
				// once for each label.
				List<DataRow> list = new List<DataRow>( dataSet.Tables[ 0 ].Rows.Cast<DataRow>() );
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 ) {
					foreach ( CDictionary current in this.labelList ) {
						// Rows are matched by column position: index 1 is LabelID, compared as a
						// string with the label's ID. The query is deferred, so it is evaluated
						// again by Count and by each Sum.
						var labelRows = from item in list
						                where item[ 1 ].ToString() == current.ID.ToString()
						                select item;
						if ( labelRows.Count<DataRow>() > 0 ) {
							// ItemArray index 0 is LabelSubtotal and index 2 is LabelTax,
							// following the select order of the query above.
							decimal labelSubtotal = labelRows.Sum( x => Convert.ToDecimal( x.ItemArray[ 0 ] ) );
							decimal labelTax = labelRows.Sum( x => Convert.ToDecimal( x.ItemArray[ 2 ] ) );
							current.Price = labelSubtotal;
							current.Tax = labelTax;
							// Labels with no matching rows keep the zeros set earlier. The values
							// are written onto the shared dictionary objects themselves.
							current.Total = labelSubtotal + labelTax;
						}
					}
				}
				// Gift cards sold are the summed Price of active detail lines with Kind 9 on
				// today's qualifying orders.
				sql = " Select SUM(Order_Details.Price) as GiftcardSold from Order_Details  Inner Join Orders On Orders.OrderID = Order_Details.OrderID  where Order_Details.Active = 'true'  and Order_Details.Kind = 9   and Orders.PaidDate Between '" + this.dtFrom + "' and '" + this.dtTo + "'  and Orders.Status != 1 And Orders.Status != 99 And Orders.Status != 87 And Orders.Status != 88 And Orders.Status != 89 and Orders.PaidCash + Orders.PaidCard + Orders.PaidCheck + Orders.PaidOther1 > 0 ";
				dataSet = sqlServerDB.GetDataSet( sql );
				if ( dataSet.Tables[ 0 ].Rows.Count > 0 ) {
					if ( dataSet.Tables[ 0 ].Rows[ 0 ][ "GiftcardSold" ] == DBNull.Value ) {
						pGiftCardSold = default( decimal );
					} else {
						pGiftCardSold = Convert.ToDecimal( dataSet.Tables[ 0 ].Rows[ 0 ][ "GiftcardSold" ] );
					}
				}
				if ( paymentTypeList.Count >= 0 ) {
					SalesSummaryOthersNew salesSummaryOthersNew = new SalesSummaryOthersNew();
					// All DevExpress report parameters are hidden so no parameter prompt appears
					// when the document is created.
					foreach ( DevExpress.XtraReports.Parameters.Parameter parameter in salesSummaryOthersNew.Parameters ) {
						parameter.Visible = false;
					}
					// Pattern 1 in NumberFormatInfo formats negative currency as a leading minus
					// sign before the symbol. This changes the shared Util.minusFormat object for
					// every later use.
					Util.minusFormat.CurrencyNegativePattern = 1;
					// Kinds is 0 when no active payment types exist and 1 otherwise.
					if ( paymentTypeList.Count == 0 ) {
						salesSummaryOthersNew.Kinds = 0;
					} else {
						salesSummaryOthersNew.Kinds = 1;
					}
					decimal otherPay4Share = decimal.Zero;
					decimal otherPay4TaxShare = decimal.Zero;
					// The fourth other-pay type's share of its combined total is computed as a
					// percentage, and that share of its tax is removed. Amount 40 and
					// gift-certificate total 60 give a share of 40; tax 5 then gives 5 × 40 × 0.01
					// = 2 off pTaxAmount.
					if ( giftCertiTotal + pOtherPay4Amount > decimal.Zero ) {
						otherPay4Share = pOtherPay4Amount * 100m / ( giftCertiTotal + pOtherPay4Amount );
						otherPay4TaxShare = pOtherPay4Tax * otherPay4Share * 0.01m;
						pTaxAmount -= otherPay4TaxShare;
					}
					// Arguments are positional, so any change must follow InitData's parameter
					// order. Some are currency strings formatted with Util.minusFormat, and others
					// are raw decimals. Several fields passed here, such as pGrossSalesTip,
					// pNetSalesTotal and the per-method ...PayTotal fields, are only zeroed at the
					// top of this method, so they reach the report as zero.
					salesSummaryOthersNew.InitData( txtFromText, txtToText, DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(), pGrossSalesAmount.ToString( "C", Util.minusFormat ), pGrossSalesTip.ToString( "C", Util.minusFormat ), pGrossSalesTotal.ToString( "C", Util.minusFormat ), pTaxAmount, pTaxTip.ToString( "C", Util.minusFormat ), pTaxTotal.ToString( "C", Util.minusFormat ), pGiftCardSold, pZeropayFees, pGiftCardAmount.ToString( "C", Util.minusFormat ), pGiftCardTip.ToString( "C", Util.minusFormat ), pGiftCardTotal.ToString( "C", Util.minusFormat ), pGiftRefundWithTax.ToString( "C", Util.minusFormat ), pGiftRefundBeforeTax.ToString( "C", Util.minusFormat ), pGiftRefundTax.ToString( "C", Util.minusFormat ), pGiftRefundTip.ToString( "C", Util.minusFormat ), pNetSalesAmount.ToString( "C", Util.minusFormat ), pNetSalesTip.ToString( "C", Util.minusFormat ), pNetSalesTotal.ToString( "C", Util.minusFormat ), pCashPayAmount, pCashPayTip, pCashPayTotal.ToString( "C", Util.minusFormat ), pCCardPayAmount, pCCardPayTip, pCCardPayTotal.ToString( "C", Util.minusFormat ), pCheckPayAmount, pCheckPayTip, pCheckPayTotal.ToString( "C", Util.minusFormat ), pTotalPayAmount.ToString( "C", Util.minusFormat ), pTotalPayTip.ToString( "C", Util.minusFormat ), pTotalPayTotal.ToString( "C", Util.minusFormat ), pDiscountTotal.ToString( "C", Util.minusFormat ), pRefundTotalBeforeTax.ToString( "C", Util.minusFormat ), pTipTotal, pRefundTipTotal, pTakeoutCharge.ToString( "C", Util.minusFormat ), pDeliveryFee.ToString( "C", Util.minusFormat ), pServiceFee.ToString( "C", Util.minusFormat ), pAmtCollect.ToString( "C", Util.minusFormat ), pVoidTotal.ToString( "C", Util.minusFormat ), pCashRefundWithTax, pCCardRefundWithTax, pCheckRefundWithTax, pOtherPayAmount, pOtherPayTip, pOtherPayRefundWithTax, pCashRefundTip, pCCardRefundTip, pCheckRefundTip, pOtherRefundTip, pOtherPay1Name, pOtherPay1Amount.ToString( "C", Util.minusFormat ), pOtherPay2Name, pOtherPay2Amount.ToString( "C", Util.minusFormat ), pOtherPay3Name, pOtherPay3Amount.ToString( "C", Util.minusFormat ), pOtherPay4Name, pOtherPay4Amount.ToString( "C", Util.minusFormat ), otherPay4TaxShare, pGiftCardTax.ToString( "C", Util.minusFormat ), pDiningTotal.ToString( "C", Util.minusFormat ), pTakeoutTotal.ToString( "C", Util.minusFormat ), pQuickTotal.ToString( "C", Util.minusFormat ), pDeliveryTotal.ToString( "C", Util.minusFormat ), pBarTotal.ToString( "C", Util.minusFormat ), pPayoutTotal.ToString( "C", Util.minusFormat ), pNoOfCustomers, pNoOfInvoices, pAveTicketAmount.ToString( "C", Util.minusFormat ), labelList );
					salesSummaryOthersNew.PaperKind = PaperKind.Letter;
					// The document must be created before it is exported, or the export would have
					// no rendered pages.
					salesSummaryOthersNew.CreateDocument();
					// Only "PDF" and "XLS" produce a file. Any other setting skips the export,
					// although emailSummaryName has already been set to the path.
					if ( Store.EmailReportExportFormat == "PDF" ) {
						salesSummaryOthersNew.ExportToPdf( text );
					} else if ( Store.EmailReportExportFormat == "XLS" ) {
						salesSummaryOthersNew.ExportToXls( text );
					}
				}
			} catch ( Exception ex ) {
				// Every failure in the method ends here: only the message text is shown, and
				// nothing is rethrown to the caller.
				MessageBox.Show( " error : " + ex.Message.ToString() );
			}
		}
	}
}
