/*
 * Carries two flags, continue and show zero quantity sold, each read and written through its own
 * private field.
 */
namespace WindowsApplication2.Filter_Forms
{
	public class cFilterForm13dResult
	{
		private bool continueFlag;

		private bool showZeroQtySoldFlag;

		/// <summary>
		/// Both flags stay false until something sets them.
		/// </summary>
		public bool isContinue
		{
			get
			{
				return continueFlag;
			}
			set
			{
				continueFlag = value;
			}
		}

		public bool showZeroQtySold
		{
			get
			{
				return showZeroQtySoldFlag;
			}
			set
			{
				showZeroQtySoldFlag = value;
			}
		}
	}
}
