/*
 * Contract for a service with one operation, Jump, which takes an unsigned height.
 */
namespace NorveVia.Kis.UI.Services
{
    public interface IVpnBalloonJump
    {
        void Jump(uint height);
    }
}
