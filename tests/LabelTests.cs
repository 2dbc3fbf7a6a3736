/*
 * Checks the library's text tables: status and feedback values convert to display text and back,
 * heading arrays have their expected length and end values with no null slots, and the macro list
 * stays the same across calls.
 */
using AuctionManagerResources;
using Xunit;

namespace AuctionManagerResources.Tests
{
	public class LabelTests
	{
		[Fact]
		public void StatusAndFeedbackLabelsConvertBothWays()
		{
			Assert.Equal("Funds Received", Sale.StatusText.FromStatus(Sale.Status.FundsReceived));
			Assert.Equal(Sale.Status.Cancelled, Sale.Status.FromStatusText("Cancelled"));
			Assert.Equal("Unknown", Sale.StatusText.FromStatus(Sale.Status.Unknown));
			// Lower-case "shipped" is expected to give Unknown, so the text lookup must match case
			// exactly.
			Assert.Equal(Sale.Status.Unknown, Sale.Status.FromStatusText("shipped"));

			Assert.Equal("Work Completed", ServiceOrder.StatusText.FromStatus(1));
			Assert.Equal(3, ServiceOrder.Status.FromStatusText("Shipped"));
			// Values outside the defined range, such as 6 here and 4 for purchase orders, are
			// expected to fall back to "Unknown" without failing.
			Assert.Equal("Unknown", ServiceOrder.StatusText.FromStatus(6));
			Assert.Equal(ServiceOrder.Status.Unknown, ServiceOrder.Status.FromStatusText(null));

			Assert.Equal("Items Received", PurchaseOrder.StatusText.FromStatus(PurchaseOrder.Status.ItemsReceived));
			Assert.Equal("Unknown", PurchaseOrder.StatusText.FromStatus(4));

			Assert.Equal("Customer Service", Trademe.FeedbackText.FromType(Trademe.Feedback.CustomerService));
			Assert.Equal("Negative", Trademe.FeedbackText.FromType(0));
			Assert.Equal("Unknown", Trademe.FeedbackText.FromType(Trademe.Feedback.Unknown));
		}

		[Fact]
		public void HeadingRowsFillEverySlot()
		{
			AssertHeadings(MYOBHeaders.Sales(), 48, "Co./Last Name", "Card ID");
			AssertHeadings(MYOBHeaders.Cards(), 124, "Co./Last Name", "Record ID");
			AssertHeadings(MYOBHeaders.Items(), 65, "Item Number", "Inactive Item,Standard Cost");
			AssertHeadings(MYOBHeaders.Suppliers(), 125, "Co./Last Name", "Record ID");
			AssertHeadings(MYOBHeaders.PurchaseOrders(), 43, "Co./Last Name", "Record ID");
		}

		/// <summary>
		/// count is both the expected length and one past the last index, so headers[count - 1] is
		/// the final heading.
		/// </summary>
		private static void AssertHeadings(string[] headers, int count, string first, string last)
		{
			Assert.Equal(count, headers.Length);
			Assert.DoesNotContain(null, headers);
			Assert.Equal(first, headers[0]);
			Assert.Equal(last, headers[count - 1]);
		}

		[Fact]
		public void MacrosListEveryEmailMacro()
		{
			string[] macros = Macros.Strings();
			// Clearing a slot in one returned array must not reach later calls, which the asserts
			// below check by calling Strings again.
			macros[0] = null;

			Assert.Equal(34, Macros.Strings().Length);
			Assert.Equal("[CardIsBusiness]", Macros.Strings()[0]);
			Assert.Equal("[UserPhone]", Macros.Strings()[33]);
			Assert.DoesNotContain(null, Macros.Strings());
		}
	}
}
