/*
 * COM-imported interface with one read-write int property; with no InterfaceType attribute it
 * defaults to dual.
 */
using System.Runtime.InteropServices;

namespace IUSE55Objs
{
    [ComImport]
    [Guid("1FED5360-8A80-4C51-8977-B7D040516B27")]
    public interface IUSE55Doc
    {
        [DispId(1073938451)]
        int DBBatchID { get; set; }
    }
}
