// Entity model: IDStatus (the program's own code, written from how the program uses it).
namespace Model
{
    /// <summary>
    /// The receipt types that count as sales, as the receipt queries compare ReceiptType with
    /// them: 0 (active sale) and 1 (completed).
    /// </summary>
    public static class IDStatus
    {
        public const int Active = 0;
        public const int Complete = 1;
    }
}
