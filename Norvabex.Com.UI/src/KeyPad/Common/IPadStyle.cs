/*
 * Contract for objects that apply a visual style to a given UserKeyPad.
 */
namespace Norvabex.Com.UI.KeyPad.Common
{
    public interface IPadStyle
    {
        void setPadStyle(UserKeyPad pad);
    }
}
