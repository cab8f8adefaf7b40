// Stand-in for the namespaces TBLibrary.DataMapping and TBLibrary.EFT of the maker's own
// TBLibrary, which src/tOrient.cs imports and never calls; that library is not to be had.
namespace TBLibrary.DataMapping
{
}

namespace TBLibrary.EFT
{
}
