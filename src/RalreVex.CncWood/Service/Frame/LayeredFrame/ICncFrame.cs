/*
 * Declares no members, so implementing it requires nothing of a class.
 */
namespace RalreVex.CncWood.Service.Frame.LayeredFrame
{
    public interface ICncFrame
    {
    }
}
