/*
 * Exercises the AuctionManagerResources library on small in-memory tables and prints each result
 * to the console. It builds a stock table and runs counts, minimums and low-stock checks over one
 * part list with methods 0 to 2. It then builds a sale history table with user and email lookup
 * tables and prints a label for each history row. It ends by printing status, feedback, heading,
 * macro and image values.
 */
using System;
using System.Data;
using AuctionManagerResources;

namespace Example
{
	/// <summary>
	/// Does the part of the program's forms: builds the tables they hold and prints what the
	/// library makes of them.
	/// </summary>
	public class Program
	{
		public static void Main()
		{
			DataTable stock = new DataTable();
			stock.Columns.Add("PartNumber", typeof(string));
			stock.Columns.Add("Count", typeof(int));
			stock.Columns.Add("Min", typeof(int));
			stock.Columns.Add("SellQuantity", typeof(int));
			// Values fill columns by position, so A1 has Count 7, Min 5 and SellQuantity 2, and B2
			// has Count 3, Min 8 and SellQuantity 1.
			stock.Rows.Add("A1", 7, 5, 2);
			stock.Rows.Add("B2", 3, 8, 1);

			for (int method = 0; method < 3; method++)
			{
				Console.WriteLine("StockCount(\"A1, B2\", method " + method + "): " + Functions.StockCount("A1, B2", stock, method, false)
					+ ", by sell quantity: " + Functions.StockCount("A1, B2", stock, method, true)
					+ "; StockMin: " + Functions.StockMin("A1, B2", stock, method)
					+ "; StockLowCheck: " + Functions.StockLowCheck("A1, B2", stock, method));
			}

			DataTable history = new DataTable();
			// Rows.Add below fills columns by position, so this order, followed by Date and Label,
			// must match the order of values in each added row.
			foreach (string column in new string[] { "Type", "UserID", "Value", "TargetID", "EmailsSentID" })
			{
				history.Columns.Add(column, column == "Value" ? typeof(decimal) : typeof(int));
			}
			history.Columns.Add("Date", typeof(DateTime));
			history.Columns.Add("Label", typeof(string));
			DataTable users = new DataTable();
			users.Columns.Add("ID", typeof(int));
			users.Columns.Add("Username", typeof(string));
			users.Rows.Add(1, "bob");
			DataTable emailsSent = new DataTable();
			emailsSent.Columns.Add("ID", typeof(int));
			emailsSent.Rows.Add(10);
			DataTable emailsSentAttachments = new DataTable();
			emailsSentAttachments.Columns.Add("EmailsSentID", typeof(int));
			emailsSentAttachments.Rows.Add(10);

			history.Rows.Add(SaleHistory.Type.SaleAdded, 1, 0m, 42, 0, DateTime.Now, "");
			// In a status change row, the TargetID slot holds the new Sale.Status value, and the
			// label shows it as status text.
			history.Rows.Add(SaleHistory.Type.UserStatusChange, 1, 0m, Sale.Status.Shipped, 0, DateTime.Now, "tracking sent");
			// EmailsSentID 10 matches the single row in emailsSentAttachments, so this email
			// counts one attachment.
			history.Rows.Add(SaleHistory.Type.TemplateEmailSent, 1, 0m, 0, 10, DateTime.Now, "Invoice");
			history.Rows.Add(SaleHistory.Type.PaymentApplied, 1, 24.5m, 0, 0, DateTime.Now, "");
			foreach (DataRow row in history.Rows)
			{
				Console.WriteLine(SaleHistory.Type.GenerateLabel(row, users, emailsSent, emailsSentAttachments, false));
			}

			DataTable sales = new DataTable();
			sales.Columns.Add("Date", typeof(DateTime));
			sales.Columns.Add("CreatedBy", typeof(int));
			// Rows.Add returns the new row, which is passed straight in, and user ID 1 resolves to
			// "bob" through the users table.
			Console.WriteLine(SaleHistory.Type.GenerateCreatedByLabel(sales.Rows.Add(DateTime.Now, 1), users, false));

			Console.WriteLine("Sale: " + Sale.StatusText.FromStatus(Sale.Status.FundsReceived) + " = " + Sale.Status.FromStatusText("Funds Received")
				+ "; service order: " + ServiceOrder.StatusText.FromStatus(ServiceOrder.Status.WorkCompleted)
				+ "; purchase order: " + PurchaseOrder.StatusText.FromStatus(PurchaseOrder.Status.Paid)
				+ "; feedback: " + Trademe.FeedbackText.FromType(Trademe.Feedback.Positive));

			Console.WriteLine("Sales headings: " + MYOBHeaders.Sales().Length + ", first: " + MYOBHeaders.Sales()[0]);
			Console.WriteLine("Macros: " + string.Join(" ", Macros.Strings()));

			Images images = new Images();
			Console.WriteLine("Splash screen: " + images.image_splash_screen.Size + ", processing icons: " + images.icon_processing.Length + ", Colour.Red: " + Colour.Red);
		}
	}
}
