/*
 * Lets a type expose a read-write header value whose type T the implementer chooses.
 */
namespace LANNERIX.Dratara.Framework.Infrastructure.Interfaces
{
    public interface IHeaderInfoProvider<T>
    {
        T HeaderInfo { get; set; }
    }
}
