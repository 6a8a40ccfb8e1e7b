/*
 * Declares an internal attribute whose constructor takes one string and keeps nothing.
 */
using System;

namespace App.Styles
{
    class AssemblyInfoAttribute:System.Attribute{
        
        public AssemblyInfoAttribute(string str) { }
    }
}
