using System;
using System.Linq;
using System.Text;
using System.Data;

namespace AuctionManagerResources {
    public class Functions {
        // added stock_count_check_method input 10/15/06
        // stock_count_check_method=0 signifies STOCK_SIMPLE, stock_count_check_method=1 signifies STOCK_SUM, stock_count_check_method=2 signifies STOCK_AVG
        // added adj_for_sell_q 10/16/06, to allow checking for # of orders × # sold in an order, not just # of orders
        public static int StockCount(string pn, DataTable stock, int stock_count_check_method, bool adj_for_sell_q) {
            string[] pns;
            string posn_query;
            DataRow[] drs;
            int min_count;
            int stock_min;
            int i, j, k;

            posn_query = null;
            drs = null;
            
            // Spaces are dropped before splitting, so "A1, B2" gives "A1" and "B2". Split always
            // returns at least one element, so the filter is never empty, even for an empty pn.
            pns=pn.Replace(" ", "").Split(',');
            posn_query = "";
            for (k = 0; k < pns.Length; k++) {
                if (k > 0) {
                    posn_query += " OR ";
                }
                posn_query += "(PartNumber = '" + EscapeFilterValue(pns[k]) + "')";
            }
            stock_min = 0;
            if (posn_query.Length > 0) {
                drs = stock.Select(posn_query);
                // added 9/19/07, because some acronyms were getting past the standard PartNumber query, and resulting in no stock results
                if (drs.Length == 0) {
                    posn_query = "";
                    for (j = 0; j < pns.Length; j++) {
                        if (j > 0) {
                            posn_query += " OR ";
                        }
                        // This is the fallback when no exact match is found. LIKE '*x*' matches
                        // any PartNumber that contains x, so it can pick up more rows than the
                        // exact query.
                        posn_query += "(PartNumber LIKE '*" + EscapeLikeValue(pns[j]) + "*')";
                    }
                    drs = stock.Select(posn_query);
                }
                // end added 9/19/07
                if (drs.Length > 0) {
                    if (stock_count_check_method == 0) {
                        // In method 0 the first row's count is the seed, and the loop below lowers
                        // it to the smallest count. This makes 0 a real minimum rather than a
                        // starting value.
                        stock_min=(int)drs[0]["Count"];
                        // note that "SellQuantity" is a field in Stock that is updated through StockView -> UpdateAuctionTypes
                        // this is not the best method to adjust sell quantities for partial quantities, but it will often work.
                        if (adj_for_sell_q) {
                            // This is integer division, so Count 7 with SellQuantity 3 gives 2
                            // sellable lots. A SellQuantity of 0 throws DivideByZeroException.
                            stock_min = stock_min / (int)drs[0]["SellQuantity"];
                        }
                    }
                    // check for sum or avg stock_count
                    for (i = 0; i < drs.Length; i++) {
                        // The unboxing cast needs the column to hold an Int32. DBNull or another
                        // numeric type throws InvalidCastException.
                        min_count=(int)drs[i]["Count"];
                        if (adj_for_sell_q) {
                            min_count = min_count / (int)drs[i]["SellQuantity"];
                        }
                        if (stock_count_check_method == 1) {
                            stock_min += min_count;
                        }
                        else if (stock_count_check_method == 2) {
                            // Method 2 sums here, and the total is divided by the row count after
                            // the loop.
                            stock_min += min_count;
                        }
                        else if (min_count < stock_min) {
                            // record the minimum stock, not the sum
                            // low stock buys orders takes care of making sure we have enough stock for each order
                            stock_min = min_count;
                        }
                    }
                    if (stock_count_check_method == 2) {
                        // The average is truncated toward zero, so counts 3 and 4 give 3.
                        return (stock_min / drs.Length);
                    }
                }
            }
            // This returns 0 when no row matches either query, or when the method code is not 0, 1
            // or 2.
            return (stock_min);
        }

        public static int StockMin(string pn, DataTable stock, int stock_count_check_method) {
            DataRow[] drs;
            int stock_min;
            string posn_query;
            int i;
            string[] pns;

            drs = null;
            posn_query = null;

            pns = pn.Replace(" ", "").Split(',');
            posn_query = "";
            for (i = 0; i < pns.Length; i++) {
                if (i > 0) {
                    posn_query += " OR ";
                }
                // Unlike StockCount, this method always uses the contains match and never an exact
                // one. Its rows can therefore differ from the rows counted elsewhere.
                posn_query += "(PartNumber LIKE '*" + EscapeLikeValue(pns[i]) + "*')";
            }
            stock_min = 0;
            if (posn_query.Length > 0) {
                drs = stock.Select(posn_query);
                if (drs.Length > 0) {
                    if (stock_count_check_method == 0) {
                        // Method 0 seeds with the first row's Min and keeps the smallest. Methods
                        // 1 and 2 start from 0 and sum.
                        stock_min = (int)drs[0]["Min"];
                    }

                    for (i = 0; i < drs.Length; i++) {
                        if (stock_count_check_method == 0) {
                            if ((int)drs[i]["Min"] < stock_min) {
                                stock_min = (int)drs[i]["Min"];
                            }
                        }
                        else {
                            stock_min += (int)drs[i]["Min"];
                        }
                    }
                    if (stock_count_check_method == 2) {
                        // This is integer division, so Mins 5 and 6 give 5. drs.Length is at least
                        // 1 here.
                        return (stock_min / drs.Length);
                    }
                }
            }
            return (stock_min);
        }
        // end edit 10/15/06
        
        public static bool StockLowCheck(string pn, DataTable stock, int stock_count_check_method) {
            DataRow[] rows;
            string posn_query;
            int i;
            int stock_sum;
            int stock_min;
            int stock_min_sum;
            string[] pns;

            posn_query = null;
            rows = null;
            
            // since part numbers do not contain spaces, remove any spaces that might be accidentally been added to the string
            pns = pn.Replace(" ", "").Split(',');
            posn_query = "";
            for (i = 0; i < pns.Length; i++) {
                if (i > 0) {
                    posn_query += " OR ";
                }
                // Only exact matches are used here; there is no LIKE fallback, so no exact match
                // means false.
                posn_query += "(PartNumber = '" + EscapeFilterValue(pns[i]) + "')";
            }
            rows = stock.Select(posn_query);
            if (rows.Length > 0) {
                stock_sum = 0;
                stock_min = StockMin(pn, stock, stock_count_check_method);
                // if stock_count_check_method is STOCK_SUM or STOCK_AVG, we need to know sum of Mins
                stock_min_sum = 0;
                for (i = 0; i < rows.Length; i++) {
                    if (stock_count_check_method == 1) {
                        stock_sum += (int)rows[i]["Count"];
                        stock_min_sum += (int)rows[i]["Min"];
                    }
                    else if (stock_count_check_method == 2) {
                        stock_sum += (int)rows[i]["Count"];
                        stock_min_sum += (int)rows[i]["Min"];
                    }
                    // simple stock_count_check_method=STOCK_SIMPLE
                    else {
                        // return low stock
                        if ((int)rows[i]["Count"] <= (int)rows[i]["Min"]) {
                            // Method 0 reports low stock as soon as any single part is at or below
                            // its own Min.
                            return (true);
                        }
                    }
                }
                if (stock_count_check_method == 1) {
                    // Method 1 compares the summed counts with the summed Mins. For example, counts
                    // 4 and 3 (sum 7) against Mins 5 and 8 gives 7 <= 13, which is true.
                    if (stock_sum <= stock_min_sum) {
                        return (true);
                    }
                }
                else if (stock_count_check_method == 2) {
                    // Method 2 compares the summed counts with the summed Mins. For example, 7 <=
                    // 13 is true.
                    if (stock_sum <= stock_min_sum) {
                        return (true);
                    }
                }
            }
            return (false);
        }

        // quote a value for use inside a '...' literal of a DataTable filter expression
        private static string EscapeFilterValue(string value) {
            // Doubling the quote keeps O'Neil as one literal inside '...'.
            return value.Replace("'", "''");
        }

        // quote a value for use inside a LIKE pattern of a DataTable filter expression
        private static string EscapeLikeValue(string value) {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value) {
                // Brackets make a wildcard or bracket character match literally, so "A*B" becomes
                // "A[*]B".
                if (c == '*' || c == '%' || c == '[' || c == ']') {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'') {
                    sb.Append("''");
                }
                else {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
