/*
 * Loads the pictures and icons embedded in the assembly that contains this code, and holds fixed
 * colours and the list of email placeholder tokens. Images decodes every resource in its
 * constructor into public fields, so one instance can be created and its fields read by any form.
 * Loading runs in a single try block: the first resource that cannot be found or decoded ends it.
 * Fields assigned before that point keep their images, and the rest stay null. Colour and Macros
 * share no state with Images; they only supply static values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace AuctionManagerResources {

	/// <summary>
	/// Loads all the images at once so they can be shared among all the forms.
	/// </summary>
	public class Images {
		/// <summary>
		/// Loaded first, so if the splash resource fails, every other field in this class is left
		/// null.
		/// </summary>
		public Image image_splash_screen;

		/// <summary>
		/// Small status glyphs, mostly 18x18 going by their resource names, plus a few larger or
		/// unsized ones.
		/// </summary>
		public Image image_tick;
		public Image image_cross;
		public Image image_question;
		public Image image_flag_red;
		public Image image_flag_grey;
		public Image image_wholesale;
		public Image image_wholesale_grey;
		public Image image_box_grey;
		public Image image_flag_with_box;
		public Image image_blank;
		public Image image_singlephoto;
		public Image image_multiplephotos;
		public Image image_nophotos;
		public Image image_globeoff;
		public Image image_globeon;
		public Image image_forward;
		public Image image_backward;

		/// <summary>
		/// Page images, 24x22 by resource name, except the previous-page arrow, which is 20x20.
		/// </summary>
		public Image image_page_dashboard;
		public Image image_page_sales;
		public Image image_page_cards;
		public Image image_page_emails;
		public Image image_page_auctions;
		public Image image_page_stock;
		public Image image_page_trademe;
		public Image image_page_webshop;
		public Image image_page_suppliers;
		public Image image_page_browser;
		public Image image_page_reports;
		public Image image_prev_page;

		/// <summary>
		/// Navigation images, all 24x24 by resource name.
		/// </summary>
		public Image image_goto_sales;
		public Image image_goto_cards;
		public Image image_goto_emails;
		public Image image_goto_auctions;
		public Image image_goto_parts;
		public Image image_goto_tm;
		public Image image_goto_webshop;
		public Image image_goto_suppliers;
		public Image image_goto_reports;
		public Image image_goto_webpage;

		/// <summary>
		/// Button and expand/contract images, in several sizes from 16x16 to 24x24 by resource
		/// name.
		/// </summary>
		public Image image_expand;
		public Image image_contract;
		public Image image_button_add;
		public Image image_button_remove;
		public Image image_button_save;
		public Image image_button_edit;
		public Image image_button_copy;
		public Image image_button_card;
		public Image image_button_up;
		public Image image_button_down;
		public Image image_button_left;
		public Image image_button_right;
		public Image image_button_ok;
		public Image image_button_cancel;
		public Image image_button_tmhappy;
		public Image image_button_tmneutral;
		public Image image_button_tmsad;
		public Image image_button_email;
		public Image image_button_report;
		public Image image_button_search;
		public Image image_button_settings;
		public Image image_button_shipping;
		public Image image_button_rural;
		public Image image_button_database;
		public Image image_button_currency;
		public Image image_button_comment;
		public Image image_button_automated_emails;
		public Image image_button_toexcel;
		public Image image_button_tomyob;
		public Image image_button_fromtm;
		public Image image_button_frommyob;
		public Image image_button_columns;
		public Image image_button_reply;

		/// <summary>
		/// Larger 32x32 images for database actions and for adding and removing records.
		/// </summary>
		public Image image_database_load;
		public Image image_database_save;
		public Image image_database_create;
		public Image image_sale_add;
		public Image image_sale_remove;
		public Image image_card_remove;
		public Image image_email_remove;
		public Image image_auction_remove;
		public Image image_part_remove;
		public Image image_supplier_remove;

		/// <summary>
		/// Stays null until the constructor resizes it, then holds eight animation frames in order.
		/// </summary>
		public Icon[] icon_processing;
		public Icon icon_offline;
		public Icon icon_notification;

		/// <summary>
		/// The fields are filled in declaration order, one resource at a time. Nothing is retried,
		/// and the constructor never throws to its caller.
		/// </summary>
		public Images() {
			Assembly thisExe = null;
			try {
				// GetExecutingAssembly returns the assembly this class is compiled into, so the
				// resources must be embedded in that assembly and not in whatever program calls
				// it.
				thisExe = System.Reflection.Assembly.GetExecutingAssembly();

				// The resource name must match the manifest name exactly. For an unknown name
				// GetManifestResourceStream returns null, the decode then throws, and control
				// jumps straight to the catch. The stream is not closed here, which
				// Image.FromStream needs for as long as the image is used.
				image_splash_screen = Image.FromStream(thisExe.GetManifestResourceStream("SplashScreen.png"));

				image_tick = Image.FromStream(thisExe.GetManifestResourceStream("myTick-18x18.png"));
				image_cross = Image.FromStream(thisExe.GetManifestResourceStream("myCross-18x18.png"));
				image_question = Image.FromStream(thisExe.GetManifestResourceStream("myQuestion-18x18.png"));
				image_flag_red = Image.FromStream(thisExe.GetManifestResourceStream("flag_red-18x18.png"));
				image_flag_grey = Image.FromStream(thisExe.GetManifestResourceStream("flag_grey-18x18.png"));
				image_wholesale = Image.FromStream(thisExe.GetManifestResourceStream("briefcase-18x18.png"));
				image_wholesale_grey = Image.FromStream(thisExe.GetManifestResourceStream("briefcase_grey-18x18.png"));
				image_box_grey = Image.FromStream(thisExe.GetManifestResourceStream("box_grey-18x18.png"));
				image_flag_with_box = Image.FromStream(thisExe.GetManifestResourceStream("flag_with_box-24x24.png"));
				image_blank = Image.FromStream(thisExe.GetManifestResourceStream("blank.png"));
				image_singlephoto = Image.FromStream(thisExe.GetManifestResourceStream("camera-unmount-18x18.png"));
				image_multiplephotos = Image.FromStream(thisExe.GetManifestResourceStream("camera-unmount-plus-18x18.png"));
				image_nophotos = Image.FromStream(thisExe.GetManifestResourceStream("camera-unmount-none-18x18.png"));
				image_globeoff = Image.FromStream(thisExe.GetManifestResourceStream("globe_off-40x40.png"));
				image_globeon = Image.FromStream(thisExe.GetManifestResourceStream("globe_on-40x40.png"));
				// Unlike most of the resources in this group, the forward and back names carry no
				// size suffix.
				image_forward = Image.FromStream(thisExe.GetManifestResourceStream("forward.png"));
				image_backward = Image.FromStream(thisExe.GetManifestResourceStream("back.png"));

				image_page_dashboard = Image.FromStream(thisExe.GetManifestResourceStream("Dashboard-2-24x22.png"));
				image_page_sales = Image.FromStream(thisExe.GetManifestResourceStream("Money-24x22.png"));
				image_page_cards = Image.FromStream(thisExe.GetManifestResourceStream("people-24x22.png"));
				image_page_emails = Image.FromStream(thisExe.GetManifestResourceStream("email-24x22.png"));
				image_page_auctions = Image.FromStream(thisExe.GetManifestResourceStream("scheduled-tasks-24x22.png"));
				image_page_stock = Image.FromStream(thisExe.GetManifestResourceStream("box-24x22.png"));
				image_page_trademe = Image.FromStream(thisExe.GetManifestResourceStream("tm_kevin-24x22.png"));
				image_page_webshop = Image.FromStream(thisExe.GetManifestResourceStream("shopping-cart-24x22.png"));
				image_page_suppliers = Image.FromStream(thisExe.GetManifestResourceStream("Factory2-24x22.png"));
				image_page_browser = Image.FromStream(thisExe.GetManifestResourceStream("System-Globe-24x22.png"));
				image_page_reports = Image.FromStream(thisExe.GetManifestResourceStream("System-Performance-24x22.png"));
				image_prev_page = Image.FromStream(thisExe.GetManifestResourceStream("go_back-20x20.png"));

				image_goto_sales = Image.FromStream(thisExe.GetManifestResourceStream("view_sales-24x24.png"));
				image_goto_cards = Image.FromStream(thisExe.GetManifestResourceStream("view_cards-24x24.png"));
				image_goto_emails = Image.FromStream(thisExe.GetManifestResourceStream("view_emails-24x24.png"));
				image_goto_auctions = Image.FromStream(thisExe.GetManifestResourceStream("view_auctions-24x24.png"));
				image_goto_parts = Image.FromStream(thisExe.GetManifestResourceStream("view_parts-24x24.png"));
				image_goto_tm = Image.FromStream(thisExe.GetManifestResourceStream("view_tm_listing-24x24.png"));
				image_goto_webshop = Image.FromStream(thisExe.GetManifestResourceStream("view_webshop-24x24.png"));
				image_goto_suppliers = Image.FromStream(thisExe.GetManifestResourceStream("view_suppliers-24x24.png"));
				image_goto_reports = Image.FromStream(thisExe.GetManifestResourceStream("view_reports-24x24.png"));
				image_goto_webpage = Image.FromStream(thisExe.GetManifestResourceStream("view_webpage-24x24.png"));

				image_expand = Image.FromStream(thisExe.GetManifestResourceStream("add-16x16.png"));
				image_contract = Image.FromStream(thisExe.GetManifestResourceStream("subtract-16x16.png"));
				image_button_add = Image.FromStream(thisExe.GetManifestResourceStream("add-20x16.png"));
				image_button_remove = Image.FromStream(thisExe.GetManifestResourceStream("remove-20x16.png"));
				image_button_save = Image.FromStream(thisExe.GetManifestResourceStream("save-20x16.png"));
				image_button_edit = Image.FromStream(thisExe.GetManifestResourceStream("Pencil-20x16.png"));
				image_button_copy = Image.FromStream(thisExe.GetManifestResourceStream("copyrtf-20x16.png"));
				image_button_card = Image.FromStream(thisExe.GetManifestResourceStream("people-20x16.png"));
				image_button_up = Image.FromStream(thisExe.GetManifestResourceStream("up_arrow-20x16.png"));
				image_button_down = Image.FromStream(thisExe.GetManifestResourceStream("down_arrow-20x16.png"));
				image_button_left = Image.FromStream(thisExe.GetManifestResourceStream("left_arrow-20x16.png"));
				image_button_right = Image.FromStream(thisExe.GetManifestResourceStream("right_arrow-20x16.png"));
				image_button_ok = Image.FromStream(thisExe.GetManifestResourceStream("ok-20x16.png"));
				image_button_cancel = Image.FromStream(thisExe.GetManifestResourceStream("cancel-20x16.png"));
				// These three resources are GIFs; Image.FromStream decodes them as readily as the
				// PNGs around them.
				image_button_tmhappy = Image.FromStream(thisExe.GetManifestResourceStream("tm_happy-18x18.gif"));
				image_button_tmneutral = Image.FromStream(thisExe.GetManifestResourceStream("tm_neutral-18x18.gif"));
				image_button_tmsad = Image.FromStream(thisExe.GetManifestResourceStream("tm_sad-18x18.gif"));
				image_button_email = Image.FromStream(thisExe.GetManifestResourceStream("email-20x16.png"));
				image_button_report = Image.FromStream(thisExe.GetManifestResourceStream("pie-chart-20x16.png"));
				image_button_search = Image.FromStream(thisExe.GetManifestResourceStream("search-20x16.png"));
				image_button_settings = Image.FromStream(thisExe.GetManifestResourceStream("settings-20x20.png"));
				image_button_shipping = Image.FromStream(thisExe.GetManifestResourceStream("Gear-20x20.png"));
				image_button_rural = Image.FromStream(thisExe.GetManifestResourceStream("Sheep-20x18.png"));
				image_button_database = Image.FromStream(thisExe.GetManifestResourceStream("database-20x20.png"));
				image_button_currency = Image.FromStream(thisExe.GetManifestResourceStream("dollar-20x20.png"));
				image_button_comment = Image.FromStream(thisExe.GetManifestResourceStream("comment2-20x16.png"));
				image_button_automated_emails = Image.FromStream(thisExe.GetManifestResourceStream("automated_email-20x18.png"));
				// These four and the columns image below are 24x24 by name, larger than the 20x16
				// used by most other buttons in this group.
				image_button_toexcel = Image.FromStream(thisExe.GetManifestResourceStream("to_excel-24x24.png"));
				image_button_tomyob = Image.FromStream(thisExe.GetManifestResourceStream("to_myob-24x24.png"));
				image_button_fromtm = Image.FromStream(thisExe.GetManifestResourceStream("from_tm-24x24.png"));
				image_button_frommyob = Image.FromStream(thisExe.GetManifestResourceStream("from_myob-24x24.png"));
				image_button_columns = Image.FromStream(thisExe.GetManifestResourceStream("taskbar-24x24.png"));
				image_button_reply = Image.FromStream(thisExe.GetManifestResourceStream("reply-20x16.png"));

				image_database_load = Image.FromStream(thisExe.GetManifestResourceStream("database_load-32x32.png"));
				image_database_save = Image.FromStream(thisExe.GetManifestResourceStream("database_save-32x32.png"));
				image_database_create = Image.FromStream(thisExe.GetManifestResourceStream("database_create-32x32.png"));
				image_sale_add = Image.FromStream(thisExe.GetManifestResourceStream("sale_add-32x32.png"));
				image_sale_remove = Image.FromStream(thisExe.GetManifestResourceStream("sale_remove-32x32.png"));
				image_card_remove = Image.FromStream(thisExe.GetManifestResourceStream("card_remove-32x32.png"));
				image_email_remove = Image.FromStream(thisExe.GetManifestResourceStream("email_remove-32x32.png"));
				image_auction_remove = Image.FromStream(thisExe.GetManifestResourceStream("auction_remove-32x32.png"));
				image_part_remove = Image.FromStream(thisExe.GetManifestResourceStream("part_remove-32x32.png"));
				image_supplier_remove = Image.FromStream(thisExe.GetManifestResourceStream("supplier_remove-32x32.png"));

				// Icons are built with the Icon constructor rather than Image.FromStream, so these
				// fields keep the Icon type.
				icon_offline = new Icon(thisExe.GetManifestResourceStream("am_offline.ico"));
				icon_notification = new Icon(thisExe.GetManifestResourceStream("am_notification.ico"));

				// Resizing a null array reference creates a new eight-element array of nulls. The
				// loop below then fills every slot. To change the frame count, change this number
				// and embed matching resources.
				Array.Resize<Icon>(ref icon_processing, 8);
				// The resource name is built from a 1-based index: i = 0 gives
				// "am_processing1.ico" and i = 7 gives "am_processing8.ico". A missing frame stops
				// the loop, leaving that slot and the later ones null.
				for(int i = 0; i < icon_processing.Length; i++)
					icon_processing[i] = new Icon(thisExe.GetManifestResourceStream("am_processing" + (i + 1) + ".ico"));

			} catch(Exception e) {
				// The full exception text is shown and the constructor then returns normally. A
				// caller receives an object whose later fields may be null, and must allow for
				// that.
				MessageBox.Show("An error occured loading the resrouces.\nError: " + e.ToString(), "Error Loading Resources");
			}
		}
	}

	/// <summary>
	/// Stores some pre-defined colours that can be used throughout the project, such as cell backgrounds
	/// on data grid views
	/// </summary>
	public class Colour {
		/// <summary>
		/// The three-argument Color.FromArgb sets alpha to 255, so each colour is fully opaque.
		/// These fields are public, static and not readonly, so an assignment anywhere changes the
		/// colour for every later reader.
		/// </summary>
		public static Color Red = Color.FromArgb(245, 190, 190);
		public static Color Green = Color.FromArgb(200, 225, 175);
		/// <summary>
		/// Lies between Green and DarkBlue in tone, going by its name and values.
		/// </summary>
		public static Color GreenDarkBlue = Color.FromArgb(120, 160, 180);
		public static Color Blue = Color.FromArgb(180, 190, 230);
		public static Color DarkBlue = Color.FromArgb(90, 130, 180);
		public static Color LightBlue = Color.FromArgb(170, 205, 255);
		/// <summary>
		/// Nearly white with a faint blue tint, the lightest of the blue shades here.
		/// </summary>
		public static Color VeryLightBlue = Color.FromArgb(230, 240, 255);
		public static Color Yellow = Color.FromArgb(240, 240, 145);
		/// <summary>
		/// A light grey, with all three channels equal at 230.
		/// </summary>
		public static Color AlternatingBack = Color.FromArgb(230, 230, 230);
		public static Color Brown = Color.FromArgb(180, 147, 109);
	}

	/// <summary>
	/// Stors the macros that can be used in custom emails, so the entire list only needs to exist in one place and it's consistant
	/// </summary>
	public class Macros {
		/// <summary>
		/// A new array is allocated on each call, so a caller can change or reorder its copy
		/// without affecting other callers or later calls.
		/// </summary>
		public static String[] Strings() {
			// returns the entire thing in one array so it just needs to be enabled/disabled externally as neccessary
			String[] macros = null;
			// Resizing a null reference creates a 34-slot array, and slots 0 through 33 are all
			// assigned below, so none is left null. A new macro needs this size raised and a new
			// index assigned, or the write throws IndexOutOfRangeException.
			Array.Resize<String>(ref macros, 34);
			// Each token is wrapped in square brackets. Indexes 0 to 11 hold card fields, 12 to 25
			// sale fields, 26 to 29 shop and company details, and 30 to 33 user details.
			macros[0] = "[CardIsBusiness]";
			macros[1] = "[CardName]";
			macros[2] = "[CardFirstName]";
			macros[3] = "[CardLastName]";
			macros[4] = "[CardAlias]";
			macros[5] = "[CardContact]";
			macros[6] = "[CardAddress]";
			macros[7] = "[CardCity]";
			macros[8] = "[CardEmail]";
			macros[9] = "[CardPhone]";
			macros[10] = "[CardCell]";
			macros[11] = "[CardFax]";
			// Card fields end here at index 11; sale fields start at the next index.
			macros[12] = "[SaleDate]";
			macros[13] = "[SaleStatus]";
			macros[14] = "[SaleLabel]";
			macros[15] = "[SaleComment]";
			macros[16] = "[SaleTimeSinceCreated]";
			macros[17] = "[SaleNumber]";
			macros[18] = "[SalePurchaseOrderNumber]";
			macros[19] = "[SaleSource]";
			macros[20] = "[SaleTrackingNumber]";
			macros[21] = "[SaleShippingMethod]";
			macros[22] = "[SaleShippingCost]";
			macros[23] = "[SaleFee]";
			macros[24] = "[SaleTotal]";
			macros[25] = "[SaleGST]";
			// Indexes 26 to 29 are not tied to a card or sale, going by their token names.
			macros[26] = "[WebshopName]";
			macros[27] = "[BankAccount]";
			macros[28] = "[CompanyPhone]";
			macros[29] = "[CompanyAddress]";
			// The last group, indexes 30 to 33, holds user details; index 33 is the final slot the
			// array size allows.
			macros[30] = "[UserFirstName]";
			macros[31] = "[UserLastName]";
			macros[32] = "[UserTitle]";
			macros[33] = "[UserPhone]";
			// The returned array always has exactly 34 non-null entries, in the order assigned
			// above.
			return macros;
		}
	}


}
