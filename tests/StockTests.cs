/*
 * Checks the stock functions against small tables built by the Stock helper, whose rows give
 * PartNumber, Count, Min and SellQuantity in that order. Part lists are comma-separated strings,
 * and methods 0, 1 and 2 are expected to give the minimum, sum or average over the matched parts.
 */
using System.Data;
using AuctionManagerResources;
using Xunit;

namespace AuctionManagerResources.Tests
{
	public class StockTests
	{
		private static DataTable Stock(params object[][] rows)
		{
			DataTable stock = new DataTable();
			stock.Columns.Add("PartNumber", typeof(string));
			stock.Columns.Add("Count", typeof(int));
			stock.Columns.Add("Min", typeof(int));
			stock.Columns.Add("SellQuantity", typeof(int));
			foreach (object[] row in rows)
			{
				stock.Rows.Add(row);
			}
			return stock;
		}

		private static DataTable Parts()
		{
			return Stock(new object[] { "A1", 4, 5, 1 }, new object[] { "B2", 3, 8, 1 }, new object[] { "C3", 9, 1, 1 });
		}

		[Fact]
		public void StockCountGivesMinimumSumOrAverageOfTheListedParts()
		{
			// A1 has 4 and B2 has 3, giving a minimum of 3 and a sum of 7, and the average of 3.5
			// is expected as 3. An unknown part or method 5 gives 0.
			Assert.Equal(3, Functions.StockCount("A1, B2", Parts(), 0, false));
			Assert.Equal(7, Functions.StockCount("A1, B2", Parts(), 1, false));
			Assert.Equal(3, Functions.StockCount("A1, B2", Parts(), 2, false));
			Assert.Equal(0, Functions.StockCount("Z9", Parts(), 1, false));
			Assert.Equal(0, Functions.StockCount("A1", Parts(), 5, false));
		}

		[Fact]
		public void StockCountDividesBySellQuantity()
		{
			DataTable stock = Stock(new object[] { "A1", 7, 0, 3 }, new object[] { "B2", 10, 0, 2 });

			// Counts are divided by SellQuantity first, so A1 is 7 / 3 = 2 and B2 is 10 / 2 = 5,
			// giving a minimum of 2 and a sum of 7.
			Assert.Equal(2, Functions.StockCount("A1,B2", stock, 0, true));
			Assert.Equal(7, Functions.StockCount("A1,B2", stock, 1, true));
		}

		[Fact]
		public void StockCountFallsBackToContainsAndEscapesQuotesAndWildcards()
		{
			DataTable stock = Stock(new object[] { "XA1-R", 6, 0, 1 }, new object[] { "O'Neil", 2, 0, 1 }, new object[] { "Q*7-1", 5, 0, 1 }, new object[] { "Qx7-1", 9, 0, 1 });

			// A1 matches no part exactly, so it is found inside XA1-R. The quote in O'Neil must
			// not break the filter, and Q*7 must match only Q*7-1, giving 5, where a wildcard *
			// would also take Qx7-1 for 14.
			Assert.Equal(6, Functions.StockCount("A1", stock, 1, false));
			Assert.Equal(2, Functions.StockCount("O'Neil", stock, 1, false));
			Assert.Equal(5, Functions.StockCount("Q*7", stock, 1, false));
		}

		[Fact]
		public void StockMinUsesContainsMatchForEachMethod()
		{
			DataTable stock = Stock(new object[] { "A1", 4, 5, 1 }, new object[] { "A1-B", 3, 6, 1 }, new object[] { "C3", 9, 1, 1 });

			// A1 matches both A1 and A1-B by containment, so Mins 5 and 6 give a minimum of 5, a
			// sum of 11, and an average of 5.5 expected as 5.
			Assert.Equal(5, Functions.StockMin("A1", stock, 0));
			Assert.Equal(11, Functions.StockMin("A1", stock, 1));
			Assert.Equal(5, Functions.StockMin("A1", stock, 2));
			Assert.Equal(0, Functions.StockMin("Z9", stock, 0));
		}

		[Fact]
		public void StockLowCheckComparesCountsWithMins()
		{
			// In Parts, A1 (4 of 5) and B2 (3 of 8) are below their Min while C3 (9 of 1) is not.
			// By sum, A1 and B2 give 7 against 13, and A1 and C3 give 13 against 6.
			Assert.True(Functions.StockLowCheck("A1, C3", Parts(), 0));
			Assert.False(Functions.StockLowCheck("C3", Parts(), 0));
			Assert.True(Functions.StockLowCheck("A1, B2", Parts(), 1));
			Assert.False(Functions.StockLowCheck("A1, C3", Parts(), 1));
			Assert.True(Functions.StockLowCheck("A1, B2", Parts(), 2));
			Assert.False(Functions.StockLowCheck("A", Parts(), 0));
		}
	}
}
