// Stand-in for the maker's package FenraRo.Auth.Core, which can't be had: only what src/ uses.
namespace FenraRo.Auth.Core.Model.Enums
{
    /// <summary>
    /// How the SMTP connection is secured.
    /// </summary>
    public enum SecureSocketOptionsEnum
    {
    }
}
