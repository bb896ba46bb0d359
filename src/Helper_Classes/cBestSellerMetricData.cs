/*
 * Holds one row of best-seller data: descriptive text, identifiers, and quantity and money totals
 * set through properties. Cost, Price, MMU and Turn are read-only and are computed on each read
 * from Unit, ExtCost, ExtPrice and BeginOH, so those totals must be set before the derived values
 * mean anything. Each derived getter catches any exception, such as division by zero or overflow,
 * and returns zero instead of failing.
 */
using System;
namespace WindowsApplication2.Helper_Classes
{
	public class cBestSellerMetricData
	{
		/// <summary>
		/// These four totals start at zero, so if a divisor is never set the matching derived value
		/// falls back to 0.
		/// </summary>
		private decimal unit = new decimal(0);
		private decimal extPrice = new decimal(0);
		private decimal beginOH = new decimal(0);
		private decimal extCost = new decimal(0);
		private decimal initialMarkupAmt = new decimal(0);
		private string vendor;
		private string department;
		private string category;
		private string styleNo;
		private string description;
		private string styleDescription;
		private long itemNum;
		private string itemNumber;
		private decimal currentOH;
		private string color;
		private string store;
		private decimal markUp;
		private string size;
		private long storeID;
		private string addOnField;
		private string addOnField2;
		public string Vendor
		{
			get
			{
				return this.vendor;
			}
			set
			{
				this.vendor = value;
			}
		}
		public string Department
		{
			get
			{
				return this.department;
			}
			set
			{
				this.department = value;
			}
		}
		public string Category
		{
			get
			{
				return this.category;
			}
			set
			{
				this.category = value;
			}
		}
		public string StyleNo
		{
			get
			{
				return this.styleNo;
			}
			set
			{
				this.styleNo = value;
			}
		}
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}
		public string StyleDescription
		{
			get
			{
				return this.styleDescription;
			}
			set
			{
				this.styleDescription = value;
			}
		}
		public decimal InitialMarkUpAmt
		{
			set
			{
				this.initialMarkupAmt = value;
			}
		}
		/// <summary>
		/// Average unit cost: ExtCost divided by Unit, rounded to two places with decimal's default
		/// to-even midpoint rounding. For example, 25 over 3 gives 8.33, and a Unit of 0 gives 0.
		/// </summary>
		public decimal Cost
		{
			get
			{
				decimal result = new decimal(0);
				try
				{
					result = this.extCost / this.unit;
					result = Math.Round(result, 2);
				}
				catch
				{
				}
				return result;
			}
		}
		/// <summary>
		/// Average unit price, worked out like Cost but from ExtPrice. For example, 100 over 8
		/// gives 12.5, and a Unit of 0 gives 0.
		/// </summary>
		public decimal Price
		{
			get
			{
				decimal result = new decimal(0);
				try
				{
					result = this.extPrice / this.unit;
					result = Math.Round(result, 2);
				}
				catch
				{
				}
				return result;
			}
		}
		public decimal Unit
		{
			get
			{
				return this.unit;
			}
			set
			{
				this.unit = value;
			}
		}
		public long ItemNum
		{
			get
			{
				return this.itemNum;
			}
			set
			{
				this.itemNum = value;
			}
		}
		public string ItemNumber
		{
			get
			{
				return this.itemNumber;
			}
			set
			{
				this.itemNumber = value;
			}
		}
		public decimal BeginOH
		{
			get
			{
				return this.beginOH;
			}
			set
			{
				this.beginOH = value;
			}
		}
		public decimal CurrentOH
		{
			get
			{
				return this.currentOH;
			}
			set
			{
				this.currentOH = value;
			}
		}
		public string Color
		{
			get
			{
				return this.color;
			}
			set
			{
				this.color = value;
			}
		}
		public string Store
		{
			get
			{
				return this.store;
			}
			set
			{
				this.store = value;
			}
		}
		public decimal ExtCost
		{
			get
			{
				return this.extCost;
			}
			set
			{
				this.extCost = value;
			}
		}
		public decimal ExtPrice
		{
			get
			{
				return this.extPrice;
			}
			set
			{
				this.extPrice = value;
			}
		}
		public decimal MarkUp
		{
			get
			{
				return this.markUp;
			}
			set
			{
				this.markUp = value;
			}
		}
		/// <summary>
		/// Margin as a fraction of ExtPrice, rounded to two places. ExtPrice 100 and ExtCost 60
		/// give (100 - 60) / 100 = 0.40, and an ExtPrice of 0 gives 0.
		/// </summary>
		public decimal MMU
		{
			get
			{
				decimal result = new decimal(0);
				try
				{
					decimal d = this.extPrice - this.extCost;
					result = d / this.extPrice;
					result = Math.Round(result, 2);
				}
				catch
				{
				}
				return result;
			}
		}
		/// <summary>
		/// Unit relative to BeginOH, expressed as a percent and not rounded.
		/// </summary>
		public decimal Turn
		{
			get
			{
				decimal result = new decimal(0);
				try
				{
					// The unit cost d cancels out, so the result equals Unit / BeginOH * 100. For
					// ExtCost 50, Unit 10 and BeginOH 20, d is 5 and 5 * 10 / (20 * 5) * 100 = 50.
					// Because d is part of the divisor, a zero ExtCost, Unit or BeginOH makes the
					// getter return 0.
					decimal d = this.extCost / this.unit;
					result = d * this.unit / (this.beginOH * d);
					result *= new decimal(100);
				}
				catch
				{
				}
				return result;
			}
		}
		public string Size
		{
			get
			{
				return this.size;
			}
			set
			{
				this.size = value;
			}
		}
		public long StoreID
		{
			get
			{
				return this.storeID;
			}
			set
			{
				this.storeID = value;
			}
		}
		public string AddOnField
		{
			get
			{
				return this.addOnField;
			}
			set
			{
				this.addOnField = value;
			}
		}
		public string AddOnField2
		{
			get
			{
				return this.addOnField2;
			}
			set
			{
				this.addOnField2 = value;
			}
		}
	}
}
