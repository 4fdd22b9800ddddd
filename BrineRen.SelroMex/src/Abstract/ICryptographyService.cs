/*
 * Declares a byte-array encrypt and decrypt pair for implementers to supply.
 */
using System.ServiceModel;

namespace BrineRen.SelroMex.Abstract
{
    public interface ICryptographyService
    {
        byte[] Encrypt(byte[] value);
        byte[] Decrypt(byte[] value);
    }
}
