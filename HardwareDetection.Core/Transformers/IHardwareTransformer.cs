/*
 * Turns a Hardware model, optionally tagged with a Brand, into a string.
 */
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Transformers
{
    public interface IHardwareTransformer
    {
        string Transform(Hardware hardware);
        string Transform(Brand brand, Hardware hardware);
    }
}
