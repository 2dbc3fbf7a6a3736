/*
 * Supplies fixed column-header label sets for five kinds of tabular records: sales, cards, items,
 * suppliers and purchase orders. Each method builds a new string array of a set length and fills
 * every slot by index, so a label's position is its column number. Labels that begin with eleven
 * spaces and a dash are sub-columns that continue the nearest earlier group label, such as an
 * address or terms group, and their exact spacing is part of the text. Nothing is shared between
 * calls, and no method depends on another having been called first.
 */
using Sale;
using Utilities;

namespace AuctionManagerResources
{
	/// <summary>
	/// Holds only static methods and no state. Each method returns a newly allocated array, so a
	/// caller that edits one returned array does not affect later calls.
	/// </summary>
	public class MYOBHeaders
	{
        /// <summary>
        /// Returns 48 sales labels at indices 0 to 47: customer name and one address block first,
        /// then invoice details, line-item pricing, job and memo fields, salesperson, GST and
        /// freight amounts, payment terms, payment details, and finally category and card
        /// identifier.
        /// </summary>
        public static string[] Sales()
        {
            // The array length must equal the highest index used plus one. Adding a label without
            // raising 48 throws IndexOutOfRangeException, and raising it without filling the new
            // slot leaves a null at the end.
            string[] headers = new string[48];

            headers[0] = "Co./Last Name";
            headers[1] = "First Name";
            // Only four address lines follow for sales, unlike the sixteen-column address groups
            // used for cards and suppliers.
            headers[2] = "Addr 1 - Line 1";
            // The leading spaces before the dash mark this as a continuation of the Addr 1 group;
            // trimming them changes the label text.
            headers[3] = "           - Line 2";
            headers[4] = "           - Line 3";
            headers[5] = "           - Line 4";
            // The two spaces between Invoice and No. are part of the label, as with Purchase  No.
            // and the Phone  No. labels elsewhere.
            headers[6] = "Invoice  No.";
            headers[7] = "Date";
            headers[8] = "Customer PO";
            headers[9] = "Ship Via";
            headers[10] = "Delivery Status";
            headers[11] = "Item Number";
            // Item, quantity, description, price and total columns from index 11 to 18 describe a
            // single line item, with each price and total given both before and including GST.
            headers[12] = "Quantity";
            headers[13] = "Description";
            headers[14] = "Price";
            headers[15] = "Inc-GST Price";
            headers[16] = "Discount";
            headers[17] = "Total";
            // Indices 31 to 35 form the payment terms group: the first label names the group and
            // the next four continue it.
            headers[18] = "Inc-GST Total";
            headers[19] = "Job";
            headers[20] = "Comment";
            headers[21] = "Journal Memo";
            headers[22] = "Salesperson Last Name";
            headers[23] = "Salesperson First Name";
            // Payment detail columns from 37 to 44 cover amount paid, method, card data and cheque
            // number.
            headers[24] = "Shipping Date";
            headers[25] = "GST Code";
            headers[26] = "GST Amount";
            headers[27] = "Freight Amount";
            headers[28] = "Freight GST Code";
            headers[29] = "Freight GST Amount";
            headers[30] = "Sale Status";
            headers[31] = "Terms - Payment is Due";
            headers[32] = "           - Discount Days";
            headers[33] = "           - Balance Due Days";
            headers[34] = "           - % Discount";
            headers[35] = "           - % Monthly Charge";
            headers[36] = "Referral Source";
            headers[37] = "Amount Paid";
            headers[38] = "Payment Method";
            headers[39] = "Payment Notes";
            headers[40] = "Name on Card";
            headers[41] = "Card Number";
            headers[42] = "Expiry Date";
            headers[43] = "Authorisation Code";
            headers[44] = "Cheque Number";
            headers[45] = "Inclusive";
            headers[46] = "Category";
            // The card identifier comes last at index 47, whereas in the cards and suppliers sets
            // it sits at index 2.
            headers[47] = "Card ID";

            return headers;
        }

        /// <summary>
        /// Returns 124 card labels: name, identifier and status, then five address groups, custom
        /// lists and fields, billing and terms, GST and credit, payment and bank details, and
        /// salesperson and form settings, ending with Record ID at index 123.
        /// </summary>
        public static string[] Cards()
        {
            // The value 124 must match the last filled index plus one, for the same reason as in
            // Sales.
            string[] headers = new string[124];

            headers[0] = "Co./Last Name";
            headers[1] = "First Name";
            headers[2] = "Card ID";
            headers[3] = "Card Status";
            // Each of the five address groups spans sixteen consecutive columns: four lines, city,
            // state, postcode, country, three phones, fax, email, web, contact name and
            // salutation. Group n therefore begins at 4 + 16 × (n − 1); for Addr 3 that is 4 + 32
            // = 36.
            headers[4] = "Addr 1 - Line 1";
            headers[5] = "           - Line 2";
            headers[6] = "           - Line 3";
            headers[7] = "           - Line 4";
            headers[8] = "           - City";
            headers[9] = "           - State";
            headers[10] = "           - Postcode";
            headers[11] = "           - Country";
            headers[12] = "           - Phone  No. 1";
            headers[13] = "           - Phone  No. 2";
            headers[14] = "           - Phone  No. 3";
            headers[15] = "           - Fax  No.";
            headers[16] = "           - Email";
            headers[17] = "           - WWW";
            headers[18] = "           - Contact Name";
            headers[19] = "           - Salutation";
            // Continuation labels repeat identically in every address group, so only the index,
            // not the text, tells Addr 2 City (24) from Addr 1 City (8).
            headers[20] = "Addr 2 - Line 1";
            headers[21] = "           - Line 2";
            headers[22] = "           - Line 3";
            headers[23] = "           - Line 4";
            headers[24] = "           - City";
            headers[25] = "           - State";
            headers[26] = "           - Postcode";
            headers[27] = "           - Country";
            headers[28] = "           - Phone  No. 1";
            headers[29] = "           - Phone  No. 2";
            headers[30] = "           - Phone  No. 3";
            headers[31] = "           - Fax  No.";
            headers[32] = "           - Email";
            headers[33] = "           - WWW";
            headers[34] = "           - Contact Name";
            headers[35] = "           - Salutation";
            headers[36] = "Addr 3 - Line 1";
            headers[37] = "           - Line 2";
            headers[38] = "           - Line 3";
            headers[39] = "           - Line 4";
            headers[40] = "           - City";
            headers[41] = "           - State";
            headers[42] = "           - Postcode";
            headers[43] = "           - Country";
            headers[44] = "           - Phone  No. 1";
            headers[45] = "           - Phone  No. 2";
            headers[46] = "           - Phone  No. 3";
            headers[47] = "           - Fax  No.";
            headers[48] = "           - Email";
            headers[49] = "           - WWW";
            headers[50] = "           - Contact Name";
            headers[51] = "           - Salutation";
            headers[52] = "Addr 4 - Line 1";
            headers[53] = "           - Line 2";
            headers[54] = "           - Line 3";
            headers[55] = "           - Line 4";
            headers[56] = "           - City";
            headers[57] = "           - State";
            headers[58] = "           - Postcode";
            headers[59] = "           - Country";
            headers[60] = "           - Phone  No. 1";
            headers[61] = "           - Phone  No. 2";
            headers[62] = "           - Phone  No. 3";
            headers[63] = "           - Fax  No.";
            headers[64] = "           - Email";
            headers[65] = "           - WWW";
            headers[66] = "           - Contact Name";
            headers[67] = "           - Salutation";
            headers[68] = "Addr 5 - Line 1";
            headers[69] = "           - Line 2";
            headers[70] = "           - Line 3";
            headers[71] = "           - Line 4";
            headers[72] = "           - City";
            headers[73] = "           - State";
            headers[74] = "           - Postcode";
            headers[75] = "           - Country";
            headers[76] = "           - Phone  No. 1";
            headers[77] = "           - Phone  No. 2";
            headers[78] = "           - Phone  No. 3";
            headers[79] = "           - Fax  No.";
            headers[80] = "           - Email";
            headers[81] = "           - WWW";
            headers[82] = "           - Contact Name";
            headers[83] = "           - Salutation";
            // With five groups of sixteen ending at 83, the non-address columns begin at 84.
            headers[84] = "Picture";
            headers[85] = "Notes";
            headers[86] = "Identifiers";
            headers[87] = "Custom List 1";
            headers[88] = "Custom List 2";
            headers[89] = "Custom List 3";
            headers[90] = "Custom Field 1";
            headers[91] = "Custom Field 2";
            headers[92] = "Custom Field 3";
            headers[93] = "Billing Rate";
            // The terms group here includes a monthly charge column at 98, which the supplier set
            // does not have.
            headers[94] = "Terms - Payment is Due";
            headers[95] = "           - Discount Days";
            headers[96] = "           - Balance Due Days";
            headers[97] = "           - % Discount";
            headers[98] = "           - % Monthly Charge";
            headers[99] = "GST Code";
            headers[100] = "Credit Limit";
            headers[101] = "GST ID No.";
            headers[102] = "Volume Discount %";
            headers[103] = "Sales/Purchase Layout";
            // Price level, and the salesperson columns at 114 and 115, appear in the card set but
            // not in the supplier set.
            headers[104] = "Price Level";
            headers[105] = "Payment Method";
            headers[106] = "Payment Notes";
            headers[107] = "Name on Card";
            headers[108] = "Card Number";
            headers[109] = "Expiry Date";
            headers[110] = "Bank and Branch";
            headers[111] = "Account Number";
            headers[112] = "Account Name";
            headers[113] = "Account";
            headers[114] = "Salesperson";
            headers[115] = "Salesperson Card ID";
            headers[116] = "Comment";
            headers[117] = "Shipping Method";
            headers[118] = "Printed Form";
            headers[119] = "Freight GST Code";
            headers[120] = "Use Customer's GST Code";
            headers[121] = "Receipt Memo";
            headers[122] = "Invoice/Purchase Order Delivery";
            headers[123] = "Record ID";

            return headers;
        }

        /// <summary>
        /// Returns 65 item labels: identity and buy/sell/inventory flags, account columns,
        /// description and custom fields, supplier and purchasing units, selling settings, five
        /// quantity breaks, a thirty-cell price grid, and a final combined label.
        /// </summary>
        public static string[] Items()
        {
            // Sized to 65, so the last index is 64. Changing the number of price levels or breaks
            // changes this total.
            string[] headers = new string[65];

            headers[0] = "Item Number";
            headers[1] = "Item Name";
            // Buy, Sell and Inventory at 2 to 4 sit before the account columns at 5 to 7.
            headers[2] = "Buy";
            headers[3] = "Sell";
            headers[4] = "Inventory";
            headers[5] = "Asset Acct";
            headers[6] = "Income Acct";
            headers[7] = "Expense/COS Acct";
            headers[8] = "Item Picture";
            headers[9] = "Description";
            headers[10] = "Use Desc. On Sale";
            headers[11] = "Custom List 1";
            headers[12] = "Custom List 2";
            headers[13] = "Custom List 3";
            headers[14] = "Custom Field 1";
            headers[15] = "Custom Field 2";
            headers[16] = "Custom Field 3";
            headers[17] = "Primary Supplier";
            headers[18] = "Supplier Item Number";
            headers[19] = "GST Code When Bought";
            headers[20] = "Buy Unit Measure";
            headers[21] = "No. Items/Buy Unit";
            headers[22] = "Reorder Quantity";
            headers[23] = "Minimum Level";
            headers[24] = "Selling Price";
            headers[25] = "Sell Unit Measure";
            headers[26] = "GST Code When Sold";
            headers[27] = "Sell Price Inclusive";
            // This label starts with a single space, unlike its buy-side counterpart at 21; the
            // space is part of the text as written.
            headers[28] = " No. Items/Sell Unit";
            // The five quantity breaks at 29 to 33 are the breaks that the price grid below refers
            // to by number.
            headers[29] = "Quantity Break 1";
            headers[30] = "Quantity Break 2";
            headers[31] = "Quantity Break 3";
            headers[32] = "Quantity Break 4";
            headers[33] = "Quantity Break 5";
            // The price grid lists levels A to F for break 1, then for break 2, and so on. The
            // cell for level L and break b is at 34 + 6 × (b − 1) + (L − A); level C at break 3
            // gives 34 + 12 + 2 = 48. The grid ends at 63.
            headers[34] = "Price Level A, Qty Break 1";
            headers[35] = "Price Level B, Qty Break 1";
            headers[36] = "Price Level C, Qty Break 1";
            headers[37] = "Price Level D, Qty Break 1";
            headers[38] = "Price Level E, Qty Break 1";
            headers[39] = "Price Level F, Qty Break 1";
            headers[40] = "Price Level A, Qty Break 2";
            headers[41] = "Price Level B, Qty Break 2";
            headers[42] = "Price Level C, Qty Break 2";
            headers[43] = "Price Level D, Qty Break 2";
            headers[44] = "Price Level E, Qty Break 2";
            headers[45] = "Price Level F, Qty Break 2";
            headers[46] = "Price Level A, Qty Break 3";
            headers[47] = "Price Level B, Qty Break 3";
            headers[48] = "Price Level C, Qty Break 3";
            headers[49] = "Price Level D, Qty Break 3";
            headers[50] = "Price Level E, Qty Break 3";
            headers[51] = "Price Level F, Qty Break 3";
            headers[52] = "Price Level A, Qty Break 4";
            headers[53] = "Price Level B, Qty Break 4";
            headers[54] = "Price Level C, Qty Break 4";
            headers[55] = "Price Level D, Qty Break 4";
            headers[56] = "Price Level E, Qty Break 4";
            headers[57] = "Price Level F, Qty Break 4";
            headers[58] = "Price Level A, Qty Break 5";
            headers[59] = "Price Level B, Qty Break 5";
            headers[60] = "Price Level C, Qty Break 5";
            headers[61] = "Price Level D, Qty Break 5";
            headers[62] = "Price Level E, Qty Break 5";
            headers[63] = "Price Level F, Qty Break 5";
            // This one element holds two names separated by a comma, so the array has 65 entries
            // while a count of comma-separated names gives 66.
            headers[64] = "Inactive Item,Standard Cost";

            return headers;
        }

        /// <summary>
        /// Returns 125 supplier labels, following the cards layout through index 93 and then
        /// diverging with supplier-specific cost, bank-reference and memo columns.
        /// </summary>
        public static string[] Suppliers()
        {
            // One more than the cards set. Cost Per Hour and the four columns from 110 to 113 are
            // added, while the monthly charge, price level and two salesperson columns are absent.
            string[] headers = new string[125];

            headers[0] = "Co./Last Name";
            headers[1] = "First Name";
            headers[2] = "Card ID";
            headers[3] = "Card Status";
            // The address groups occupy the same indices 4 to 83 as in the cards set.
            headers[4] = "Addr 1 - Line 1";
            headers[5] = "           - Line 2";
            headers[6] = "           - Line 3";
            headers[7] = "           - Line 4";
            headers[8] = "           - City";
            headers[9] = "           - State";
            headers[10] = "           - Postcode";
            headers[11] = "           - Country";
            headers[12] = "           - Phone  No. 1";
            headers[13] = "           - Phone  No. 2";
            headers[14] = "           - Phone  No. 3";
            headers[15] = "           - Fax  No.";
            headers[16] = "           - Email";
            headers[17] = "           - WWW";
            headers[18] = "           - Contact Name";
            headers[19] = "           - Salutation";
            headers[20] = "Addr 2 - Line 1";
            headers[21] = "           - Line 2";
            headers[22] = "           - Line 3";
            headers[23] = "           - Line 4";
            headers[24] = "           - City";
            headers[25] = "           - State";
            headers[26] = "           - Postcode";
            headers[27] = "           - Country";
            headers[28] = "           - Phone  No. 1";
            headers[29] = "           - Phone  No. 2";
            headers[30] = "           - Phone  No. 3";
            headers[31] = "           - Fax  No.";
            headers[32] = "           - Email";
            headers[33] = "           - WWW";
            headers[34] = "           - Contact Name";
            headers[35] = "           - Salutation";
            headers[36] = "Addr 3 - Line 1";
            headers[37] = "           - Line 2";
            headers[38] = "           - Line 3";
            headers[39] = "           - Line 4";
            headers[40] = "           - City";
            headers[41] = "           - State";
            headers[42] = "           - Postcode";
            headers[43] = "           - Country";
            headers[44] = "           - Phone  No. 1";
            headers[45] = "           - Phone  No. 2";
            headers[46] = "           - Phone  No. 3";
            headers[47] = "           - Fax  No.";
            headers[48] = "           - Email";
            headers[49] = "           - WWW";
            headers[50] = "           - Contact Name";
            headers[51] = "           - Salutation";
            headers[52] = "Addr 4 - Line 1";
            headers[53] = "           - Line 2";
            headers[54] = "           - Line 3";
            headers[55] = "           - Line 4";
            headers[56] = "           - City";
            headers[57] = "           - State";
            headers[58] = "           - Postcode";
            headers[59] = "           - Country";
            headers[60] = "           - Phone  No. 1";
            headers[61] = "           - Phone  No. 2";
            headers[62] = "           - Phone  No. 3";
            headers[63] = "           - Fax  No.";
            headers[64] = "           - Email";
            headers[65] = "           - WWW";
            headers[66] = "           - Contact Name";
            headers[67] = "           - Salutation";
            headers[68] = "Addr 5 - Line 1";
            headers[69] = "           - Line 2";
            headers[70] = "           - Line 3";
            headers[71] = "           - Line 4";
            headers[72] = "           - City";
            headers[73] = "           - State";
            headers[74] = "           - Postcode";
            headers[75] = "           - Country";
            headers[76] = "           - Phone  No. 1";
            headers[77] = "           - Phone  No. 2";
            headers[78] = "           - Phone  No. 3";
            headers[79] = "           - Fax  No.";
            headers[80] = "           - Email";
            headers[81] = "           - WWW";
            headers[82] = "           - Contact Name";
            headers[83] = "           - Salutation";
            headers[84] = "Picture";
            headers[85] = "Notes";
            headers[86] = "Identifiers";
            headers[87] = "Custom List 1";
            headers[88] = "Custom List 2";
            headers[89] = "Custom List 3";
            headers[90] = "Custom Field 1";
            headers[91] = "Custom Field 2";
            headers[92] = "Custom Field 3";
            headers[93] = "Billing Rate";
            // Cost Per Hour pushes the terms group one place later than in the cards set (95
            // instead of 94). Because the group here lacks a monthly charge column, GST Code lands
            // back at 99 in both sets.
            headers[94] = "Cost Per Hour";
            headers[95] = "Terms - Payment is Due";
            headers[96] = "           - Discount Days";
            headers[97] = "           - Balance Due Days";
            headers[98] = "           - % Discount";
            headers[99] = "GST Code";
            headers[100] = "Credit Limit";
            headers[101] = "GST ID No.";
            headers[102] = "Payment Method";
            headers[103] = "Payment Notes";
            headers[104] = "Name on Card";
            headers[105] = "Card Number";
            headers[106] = "Expiry Date";
            headers[107] = "Bank and Branch";
            headers[108] = "Account Number";
            headers[109] = "Account Name";
            // This literal label occupies index 110, so Particulars, Code and Reference after it
            // keep positions 111 to 113. Removing it would shift every later index down by one.
            headers[110] = "<Not Used>";
            headers[111] = "Particulars";
            headers[112] = "Code";
            headers[113] = "Reference";
            // Volume discount and layout follow the bank columns here, whereas in the cards set
            // they come before the payment columns.
            headers[114] = "Volume Discount %";
            headers[115] = "Sales/Purchase Layout";
            headers[116] = "Account";
            headers[117] = "Comment";
            headers[118] = "Shipping Method";
            headers[119] = "Printed Form";
            headers[120] = "Freight GST Code";
            headers[121] = "Use Supplier's GST Code";
            headers[122] = "Payment Memo";
            headers[123] = "Invoice/Purchase Order Delivery";
            // Record ID is last at 124, one index later than in the cards set.
            headers[124] = "Record ID";

            return headers;
        }

        /// <summary>
        /// Returns 43 purchase order labels, and the first six match the sales set exactly. After
        /// that, purchase number, supplier invoice, import duty and order/received/billed columns
        /// take the place of the sales-only salesperson and payment-detail columns.
        /// </summary>
        public static string[] PurchaseOrders()
        {
            // The length must track the last index, 42.
            string[] headers = new string[43];

            headers[0] = "Co./Last Name";
            headers[1] = "First Name";
            headers[2] = "Addr 1 - Line 1";
            headers[3] = "           - Line 2";
            headers[4] = "           - Line 3";
            headers[5] = "           - Line 4";
            // Index 6 holds the purchase number where the sales set holds the invoice number; both
            // use two spaces before No.
            headers[6] = "Purchase  No.";
            headers[7] = "Date";
            headers[8] = "Supplier Invoice No.";
            headers[9] = "Ship Via";
            headers[10] = "Delivery Status";
            headers[11] = "Item Number";
            headers[12] = "Quantity";
            headers[13] = "Description";
            headers[14] = "Price";
            headers[15] = "Inc-GST Price";
            headers[16] = "Discount";
            headers[17] = "Total";
            headers[18] = "Inc-GST Total";
            headers[19] = "Job";
            headers[20] = "Comment";
            headers[21] = "Journal Memo";
            headers[22] = "Shipping Date";
            headers[23] = "GST Code";
            headers[24] = "GST Amount";
            // The import duty columns at 25 and 29 each follow the matching GST amount, which
            // shifts the freight and status columns relative to the sales set.
            headers[25] = "Import Duty Amount";
            headers[26] = "Freight Amount";
            headers[27] = "Freight GST Code";
            headers[28] = "Freight GST Amount";
            headers[29] = "Freight Import Duty Amount";
            headers[30] = "Purchase Status";
            headers[31] = "Terms - Payment is Due";
            headers[32] = "           - Discount Days";
            headers[33] = "           - Balance Due Days";
            headers[34] = "           - % Discount";
            // Amount Paid sits at 35, directly after the four-column terms group, which has no
            // monthly charge column here.
            headers[35] = "Amount Paid";
            headers[36] = "Inclusive";
            headers[37] = "Category";
            // Order, Received and Billed at 38 to 40 have no counterpart in the sales set.
            headers[38] = "Order";
            headers[39] = "Received";
            headers[40] = "Billed";
            // The card identifier at 41 is followed by Record ID at 42, which the sales set does
            // not include.
            headers[41] = "Card ID";
            headers[42] = "Record ID";

            return headers;
        }
	}
}
