/*
 * Attribute that takes one string argument; its constructor stores nothing.
 */
using System;

namespace Inventory
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
