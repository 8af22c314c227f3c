// Stand-in for the maker's product-key check (not the maker's code): the real check can't be had
// here, so this one refuses every key. It makes no key and lets none pass.
namespace OtlExAttachmentsAddIn2007
{
    internal static class ProductKey
    {
        internal static bool IsValid(string productID)
        {
            return false;
        }
    }
}
