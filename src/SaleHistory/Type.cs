/*
 * Defines integer codes for kinds of sale history entries and turns history rows and sale rows
 * into one-line text labels. GenerateLabel reads a history row's Date, Type, UserID, Label, Value,
 * TargetID and EmailsSentID columns. It finds the user in the users table and counts attachments
 * through the two email tables, then chooses its wording by type. The created-by and last-edited
 * labels read a sale row and the users table in the same way. When restrictLength is true, each
 * label omits the time and is passed through Strings.CapLength with a limit of 60 and a "..."
 * marker.
 */
using System;
using System.Data;
using Utilities;
using Sale;

namespace SaleHistory
{
	/// <summary>
	/// Being public static fields rather than constants, these codes cannot serve as switch case
	/// labels. No code is given the value 2, so a history row with Type 2 falls to the UNKNOWN
	/// branch of GenerateLabel.
	/// </summary>
	public class Type
	{
		public static int SystemStatusChange = 0;
		public static int UserStatusChange = 1;
        public static int AutomatedEmailSent = 3;
        public static int ShippingEmailSent = 4;
		public static int TemplateEmailSent = 5;
		public static int CustomEmailSent = 6;
		public static int PaymentApplied = 7;
		public static int SaleAdded = 8;

		public static int Unknown = -1;

		public static string GenerateLabel(DataRow row, DataTable users, DataTable emailsSent, DataTable emailsSentAttachments, bool restrictLength)
		{
			// Payments at or above this zero threshold read as applied. Below it the amount is
			// negated for display, so a Value of -25 is passed to Strings.Decimal2DollarString as
			// 25 and labelled refunded.
			const decimal paymentAllocated = 0;

			string label = null;
			int type;
			string username = null;
			string value = null;
			DataRow[] userRow = null;
			decimal valueDecimal;
			DataRow[] emailSentRow = null;
			DataRow[] emailSentAttachmentRow = null;

			try
			{
				label = "";

				// The date prefix is written before any table lookup, so it appears in the label
				// even when a later step fails.
				label += string.Format("{0:dd/MM/yy}", Ddb.GetDateTimeValue(row, "Date"));
				if (restrictLength == false)
				{
					// hh is the 12-hour clock, and t yields only the first letter of the AM/PM
					// designator, so the literal m completes the suffix before lowercasing; 09:30
					// in the morning becomes 09:30 am.
					label += " " + string.Format("{0:hh:mm t}m", Ddb.GetDateTimeValue(row, "Date")).ToLower();
				}
				label += ": ";
	
				type = Ddb.GetIntValue(row, "Type");
				// Negative types, such as Unknown, skip the user lookup and type-specific wording
				// and show the row's raw Label column instead.
				if (type >= 0)
				{
					// The filter is built by concatenating the raw UserID value into the
					// expression. Any exception from this or a later step is caught below and
					// turned into label text.
					userRow = users.Select("ID = " + row["UserID"]);
					// A username is used only when exactly one user matches. No match, or
					// duplicate IDs, leaves it empty, which drops the " by ..." clauses in the
					// branches below.
					if (userRow.Length == 1)
					{
						username = "" + userRow[0]["Username"];
					}
					else
					{
						username = "";
					}
					// Prefixing an empty string turns a null or DBNull Label into "", so the
					// Length checks below treat it as absent.
					value = "" + row["Label"];
					valueDecimal = Ddb.GetDecimalValue(row, "Value");
                    if (type == SaleHistory.Type.SystemStatusChange)
                    {
                        // For status change entries, TargetID holds a sale status code and is
                        // rendered through StatusText.FromStatus, so a code outside the listed
                        // statuses reads Unknown.
                        label +=  "Status: " + StatusText.FromStatus(Ddb.GetIntValue(row, "TargetID"));
                        if (value.Length > 0)
                        {
                            label += " (" + value + ")";
                        }
                    }
                    else if (type == SaleHistory.Type.UserStatusChange)
                    {
                        // The Changed by clause is always written, with the note placed inside it.
                        // For example, user admin with note tracked yields "Status: <text>
                        // (Changed by admin, tracked)".
                        label += "Status: " + StatusText.FromStatus(Ddb.GetIntValue(row, "TargetID")) + " (Changed by " + username;
                        if (value.Length > 0)
                        {
                            label += ", " + value;
                        }
                        label += ")";
                    }
                    else if (type == SaleHistory.Type.AutomatedEmailSent)
                    {
                        label += "Automated Email Sent (" + value + ")";
                    }
                    else if (type == SaleHistory.Type.ShippingEmailSent)
                    {
                        label += "Shipping Email Sent";
                        if (username.Length > 0)
                        {
                            label += " by " + username;
                        }
                        if (value.Length > 0)
                        {
                            label += " (" + value + ")";
                        }
                    }
                    else if (type == SaleHistory.Type.TemplateEmailSent || type == SaleHistory.Type.CustomEmailSent)
                    {
                        // Template and custom emails share this branch and differ only in the
                        // opening words.
                        label += (type == SaleHistory.Type.CustomEmailSent ? "Custom Email Sent" : "Email Sent");
                        if (username.Length > 0)
                        {
                            label += " by " + username;
                        }
                        if (value.Length > 0)
                        {
                            label += " (" + value + ")";
                        }
                        // Only the first email record matching EmailsSentID is used to count
                        // attachments. One attachment adds " with 1 attachment", and three add "
                        // with 3 attachments".
                        emailSentRow = emailsSent.Select("ID = " + row["EmailsSentID"]);
                        if (emailSentRow.Length > 0)
                        {
                            emailSentAttachmentRow = emailsSentAttachments.Select("EmailsSentID = " + emailSentRow[0]["ID"]);
                            if (emailSentAttachmentRow.Length > 0)
                            {
                                label += " with " + emailSentAttachmentRow.Length + " attachment" + ((emailSentAttachmentRow.Length > 1) ? "s" : "");
                            }
                        }
                    }
                    else if (type == SaleHistory.Type.PaymentApplied)
                    {
                        // Zero counts as applied, so a Value of 0 produces an applied label rather
                        // than a refund.
                        if (valueDecimal >= paymentAllocated)
                        {
                            label += Strings.Decimal2DollarString(valueDecimal) + " applied";
                        }
                        else
                        {
                            label += Strings.Decimal2DollarString(paymentAllocated - valueDecimal) + " refunded";
                        }
                        if (username.Length > 0)
                        {
                            label += " by " + username;
                        }
                        if (value.Length > 0)
                        {
                            label += " (" + value + ")";
                        }
                    }
                    else if (type == SaleHistory.Type.SaleAdded)
                    {
                        label += "Sale";
                        // A negative TargetID leaves out the number, giving "Sale added"; TargetID
                        // 42 gives "Sale 42 added".
                        if (Ddb.GetIntValue(row, "TargetID") >= 0)
                        {
                            label += " " + row["TargetID"];
                        }
                        label += " added";
                        if (username.Length > 0)
                        {
                            label += " by " + username;
                        }
                        if (value.Length > 0)
                        {
                            label += " (" + value + ")";
                        }
                    }
                    else
                    {
                        // Non-negative types without a branch, including 2, print their code,
                        // label text and username in brackets.
                        label += "UNKNOWN (" + type + ", " + value + ", " + username + ")";
                    }
                }
                else
                {
                    label += "" + row["Label"];
                }
			}
			catch (Exception e)
			{
				// Whatever text was built before the failure is kept, and the exception text is
				// appended after it. When restrictLength is true, the capping below applies to
				// this text too.
				label += "(ERROR: " + e.ToString() + ")";
			}

            // Capping applies to the whole label, so the limit of 60 covers the date, the wording
            // and any error text together.
            return (restrictLength ? Strings.CapLength(label, 60, "...") : label);
		}

		/// <summary>
		/// Returns an empty string when CreatedBy is missing (read as -1) or matches no user.
		/// As in GenerateLabel, the time is lowercased, so it reads like "02:05 pm".
		/// </summary>
		public static string GenerateCreatedByLabel(DataRow sale, DataTable users, bool restrictLength)
		{
			// Unlike GenerateLabel, any number of matches is accepted here, and the first matching
			// user's name is used.
			string label = null;
			DataRow[] userRow = null;

			label = "";
			userRow = users.Select("ID = " + Ddb.GetIntValue(sale, "CreatedBy", -1));
			if (userRow.Length > 0)
			{
				label += string.Format("{0:dd/MM/yy}", Ddb.GetDateTimeValue(sale, "Date"));
				if (restrictLength == false)
				{
					label += " " + string.Format("{0:hh:mm t}m", Ddb.GetDateTimeValue(sale, "Date")).ToLower();
				}
				label += ": Created by " + userRow[0]["Username"] + ".";
			}

			return (restrictLength ? Strings.CapLength(label, 60, "...") : label);
		}

		/// <summary>
		/// Mirrors GenerateCreatedByLabel but reads the LastEditedBy user and the LastEdited
		/// timestamp.
		/// </summary>
		public static string GenerateLastEditedByLabel(DataRow sale, DataTable users, bool restrictLength)
		{
			string label = null;
			DataRow[] userRow = null;

			label = "";
			// A missing LastEditedBy is read as -1, which yields an empty label unless some user
			// has ID -1.
			userRow = users.Select("ID = " + Ddb.GetIntValue(sale, "LastEditedBy", -1));
			if (userRow.Length > 0)
			{
				label += string.Format("{0:dd/MM/yy}", Ddb.GetDateTimeValue(sale, "LastEdited"));
				if (restrictLength == false)
				{
					label += " " + string.Format("{0:hh:mm t}m", Ddb.GetDateTimeValue(sale, "LastEdited")).ToLower();
				}
				label += ": Last edited by " + userRow[0]["Username"] + ".";
			}

			return (restrictLength ? Strings.CapLength(label, 60, "...") : label);
		}

		/// <summary>
		/// Builds a filter expression that matches both system and user status changes with a given
		/// target status. For status 1 it returns ((Type = 0) OR (Type = 1)) AND (TargetID = 1).
		/// </summary>
		public static string StatusChangeSelectExpression(int status)
		{
			return "((Type = " + SaleHistory.Type.SystemStatusChange + ") OR (Type = " + SaleHistory.Type.UserStatusChange + ")) AND (TargetID = " + status + ")";
		}
	}
}
