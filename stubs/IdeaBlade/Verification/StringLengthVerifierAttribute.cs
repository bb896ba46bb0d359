// Stand-in for IdeaBlade DevForce verification attributes (written from the program's calls only).
using System;

namespace IdeaBlade.Verification
{
    /// <summary>The longest text a string property may hold.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class StringLengthVerifierAttribute : Attribute
    {
        public StringLengthVerifierAttribute()
        {
        }

        public StringLengthVerifierAttribute(int pMaxValue)
        {
            MaxValue = pMaxValue;
        }

        public int MaxValue { get; set; }

        public int MinValue { get; set; }

        public bool IsRequired { get; set; }
    }
}
