// Stand-in for the VBA and ADODB type libraries (not served by any registry here): the two types
// that Interop.IxreTro names, with no members, since nothing calls any.
namespace VBA
{
    public interface Collection
    {
    }
}
namespace ADODB
{
    public interface Recordset
    {
    }
}
