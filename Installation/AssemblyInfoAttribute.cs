/*
 * Declares an attribute whose string constructor argument is discarded, storing nothing.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Installation
{
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str) {}
    };
}
