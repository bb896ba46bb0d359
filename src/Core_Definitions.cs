/*
 * Plain enums shared by other code. Where numbers are written out, they fix each value.
 */
namespace WindowsApplication2
{
    /// <summary>
    /// Implicit values, so Min is 0 and Max is 1.
    /// </summary>
    public enum cJITFillLevel
    {
        Min,
        Max
    }

    public enum eCustomerReprintType
    {
        Receipt = 0,
        SalesOrder = 1
    }

    public enum cServiceEditReturn
    {
        Close = 0,
        Saved = 1,
        ConvertToReceipt = 2,
        ConvertToSalesOrder = 3,
        ConvertToServiceOrder = 4
    }

    public enum cEstimateEditReturn
    {
        Close = 0,
        Saved = 1,
        ConvertToReceipt = 2,
        ConvertToSalesOrder = 3,
        ConvertToServiceOrder = 4
    }

    /// <summary>
    /// The list-return enums leave out 1 but keep 2 to 4 under the same Convert names as the
    /// edit-return enums, so a numeric cast between the two keeps each Convert value on its
    /// same-named member.
    /// </summary>
    public enum cServiceListReturn
    {
        Close = 0,
        ConvertToReceipt = 2,
        ConvertToSalesOrder = 3,
        ConvertToServiceOrder = 4
    }

    public enum cEstimateListReturn
    {
        Close = 0,
        ConvertToReceipt = 2,
        ConvertToSalesOrder = 3,
        ConvertToServiceOrder = 4
    }

    public enum cEditItemResult
    {
        Cancel=0,
        Save=1,
        Next=2,
        Previous=3
    }


}
