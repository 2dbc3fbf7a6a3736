/*
 * Checks how SaleHistory.Type turns history rows into text. The constructor pins the culture and
 * builds history, user and email tables, which the tests share through the Label helper. That
 * helper adds a row at a fixed time and strips the date prefix. The tests cover each history type,
 * length capping, error text for a missing user, created and edited labels, and the filter
 * expression for status changes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Xunit;

namespace AuctionManagerResources.Tests
{
	public class SaleHistoryTests
	{
		/// <summary>
		/// A fixed moment keeps expected date text such as "04/03/26 02:05 pm" the same on every
		/// run.
		/// </summary>
		private static readonly DateTime When = new DateTime(2026, 3, 4, 14, 5, 0);

		private DataTable history = new DataTable();
		private DataTable users = new DataTable();
		private DataTable emailsSent = new DataTable();
		private DataTable emailsSentAttachments = new DataTable();

		public SaleHistoryTests()
		{
			// Date formatting follows the current culture, so pinning it to the invariant culture
			// keeps the expected strings valid on any machine.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			history.Columns.Add("Date", typeof(DateTime));
			history.Columns.Add("Type", typeof(int));
			history.Columns.Add("UserID", typeof(int));
			history.Columns.Add("Label", typeof(string));
			history.Columns.Add("Value", typeof(decimal));
			history.Columns.Add("TargetID", typeof(int));
			history.Columns.Add("EmailsSentID", typeof(int));
			users.Columns.Add("ID", typeof(int));
			users.Columns.Add("Username", typeof(string));
			users.Rows.Add(1, "bob");
			emailsSent.Columns.Add("ID", typeof(int));
			emailsSent.Rows.Add(10);
			emailsSent.Rows.Add(11);
			emailsSentAttachments.Columns.Add("EmailsSentID", typeof(int));
			emailsSentAttachments.Rows.Add(10);
			// Email 10 has two attachment rows and email 11 has one, which gives the "2
			// attachments" and "1 attachment" cases.
			emailsSentAttachments.Rows.Add(10);
			emailsSentAttachments.Rows.Add(11);
		}

		/// <summary>
		/// userId is an object, so a test can pass DBNull.Value for a missing user.
		/// </summary>
		private string Label(int type, object userId, string label, decimal value, int targetId, int emailsSentId)
		{
			DataRow row = history.Rows.Add(When, type, userId, label, value, targetId, emailsSentId);
			// With true, the prefix is the date alone, "04/03/26: ", which is 10 characters, so
			// Substring(10) leaves only the label text.
			return SaleHistory.Type.GenerateLabel(row, users, emailsSent, emailsSentAttachments, true).Substring(10);
		}

		[Fact]
		public void GenerateLabelDescribesEachHistoryType()
		{
			DataRow row = history.Rows.Add(When, SaleHistory.Type.SystemStatusChange, 1, "", 0m, Sale.Status.Shipped, 0);
			Assert.Equal("04/03/26 02:05 pm: Status: Shipped", SaleHistory.Type.GenerateLabel(row, users, emailsSent, emailsSentAttachments, false));

			Assert.Equal("Status: Shipped (auto)", Label(0, 1, "auto", 0m, 2, 0));
			Assert.Equal("Status: Complete (Changed by bob, ok)", Label(1, 1, "ok", 0m, 3, 0));
			// User 7 is not in the users table, so the name comes out empty, and status 9 has no
			// text, so it reads Unknown.
			Assert.Equal("Status: Unknown (Changed by )", Label(1, 7, "", 0m, 9, 0));
			Assert.Equal("Automated Email Sent (Paid)", Label(3, 1, "Paid", 0m, 0, 0));
			Assert.Equal("Shipping Email Sent by bob (NZ Post)", Label(4, 1, "NZ Post", 0m, 0, 0));
			Assert.Equal("Email Sent by bob with 2 attachments", Label(5, 1, "", 0m, 0, 10));
			Assert.Equal("Custom Email Sent by bob (Hi) with 1 attachment", Label(6, 1, "Hi", 0m, 0, 11));
			// Email 99 has no attachment rows, so no attachment phrase is added.
			Assert.Equal("Email Sent by bob", Label(5, 1, "", 0m, 0, 99));
			Assert.Equal("$12.50 applied by bob", Label(7, 1, "", 12.5m, 0, 0));
			// A negative value is expected to read as a refund, with the amount shown without its
			// sign, and the unknown user 7 drops the "by" part.
			Assert.Equal("$12.50 refunded (card)", Label(7, 7, "card", -12.5m, 0, 0));
			Assert.Equal("Sale 42 added by bob", Label(8, 1, "", 0m, 42, 0));
			Assert.Equal("Sale added", Label(8, 7, "", 0m, -1, 0));
			Assert.Equal("UNKNOWN (2, x, bob)", Label(2, 1, "x", 0m, 0, 0));
			// With a DBNull user and type -1, the stored label is expected back unchanged.
			Assert.Equal("note as stored", Label(-1, DBNull.Value, "note as stored", 0m, 0, 0));
		}

		[Fact]
		public void GenerateLabelCapsLengthAndReportsErrors()
		{
			string capped = Label(3, 1, new string('x', 80), 0m, 0, 0);
			// The 80-character label is cut so that the whole text after the date is 50 characters
			// and ends in "...".
			Assert.Equal(50, capped.Length);
			Assert.EndsWith("x...", capped);

			// A DBNull user on a shipping email is expected to produce "(ERROR: " text in the
			// label rather than an exception.
			DataRow row = history.Rows.Add(When, SaleHistory.Type.ShippingEmailSent, DBNull.Value, "", 0m, 0, 0);
			Assert.Contains("(ERROR: ", SaleHistory.Type.GenerateLabel(row, users, emailsSent, emailsSentAttachments, false));
		}

		[Fact]
		public void CreatedAndLastEditedLabelsNameTheUser()
		{
			DataTable sales = new DataTable();
			sales.Columns.Add("Date", typeof(DateTime));
			sales.Columns.Add("CreatedBy", typeof(int));
			sales.Columns.Add("LastEdited", typeof(DateTime));
			sales.Columns.Add("LastEditedBy", typeof(int));
			DataRow sale = sales.Rows.Add(When, 1, When.AddDays(1), 1);
			// CreatedBy is DBNull and LastEditedBy 5 matches no user, so both labels are expected
			// to be empty.
			DataRow unknown = sales.Rows.Add(When, DBNull.Value, When, 5);

			Assert.Equal("04/03/26 02:05 pm: Created by bob.", SaleHistory.Type.GenerateCreatedByLabel(sale, users, false));
			Assert.Equal("05/03/26: Last edited by bob.", SaleHistory.Type.GenerateLastEditedByLabel(sale, users, true));
			Assert.Equal("05/03/26 02:05 pm: Last edited by bob.", SaleHistory.Type.GenerateLastEditedByLabel(sale, users, false));
			Assert.Equal("", SaleHistory.Type.GenerateCreatedByLabel(unknown, users, false));
			Assert.Equal("", SaleHistory.Type.GenerateLastEditedByLabel(unknown, users, false));
		}

		[Fact]
		public void StatusChangeSelectExpressionFindsStatusChanges()
		{
			history.Rows.Add(When, SaleHistory.Type.SystemStatusChange, 1, "", 0m, Sale.Status.Shipped, 0);
			history.Rows.Add(When, SaleHistory.Type.UserStatusChange, 1, "", 0m, Sale.Status.Shipped, 0);
			history.Rows.Add(When, SaleHistory.Type.UserStatusChange, 1, "", 0m, Sale.Status.Complete, 0);
			history.Rows.Add(When, SaleHistory.Type.SaleAdded, 1, "", 0m, Sale.Status.Shipped, 0);

			// Of the four rows, the Complete change and the SaleAdded row with a Shipped TargetID
			// are left out, leaving the two status changes to Shipped.
			Assert.Equal(2, history.Select(SaleHistory.Type.StatusChangeSelectExpression(Sale.Status.Shipped)).Length);
		}
	}
}
