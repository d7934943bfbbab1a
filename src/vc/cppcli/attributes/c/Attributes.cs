/*
 * Declares six assembly-level attribute types with one shared name, each in its own namespace, so
 * each is a distinct type and reflection looking for one will not match the others. No call order
 * or shared state links them; each is applied on the assembly with a string argument.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Reflection;

namespace vc.cppcli.attributes.c
{
    /// <summary>
    /// AllowMultiple lets one assembly carry several of these, for example one per name, and with
    /// no access modifier the class is internal to its assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {

        }
    }


}
namespace vc.cppcli.attributes.e
{
    /// <summary>
    /// Importing two of these namespaces at once makes the short attribute name ambiguous, so the
    /// attribute must then be written with its namespace.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly,AllowMultiple =true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {

        }
    }


}
namespace vc.cppcli.attributes.f
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {

        }
    }


}
namespace vc.cppcli.attributes.h
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {

        }
    }


}
namespace vc.cppcli.attributes.d
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {

        }
    }


}

namespace vc.cppcli.attributes.g
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {

        }
    }


}
