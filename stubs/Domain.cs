// Stand-in for the Ixtetor.Vcp framework: the concurrency stamp that entities and their DTOs carry.
namespace Ixtetor.Vcp.Domain.Entities
{
    public interface IHasConcurrencyStamp
    {
        string ConcurrencyStamp { get; set; }
    }
}
