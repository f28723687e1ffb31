/*
 * Reflection helpers: one builds an object from a type name, the other views an array as object[].
 */
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    class Instance
    {
        public Instance()
        {
        }

        public object Create(string name)
        {
            try
            {
                // A name with no assembly qualifier is looked up only in the calling assembly and
                // the core library. An unknown name returns null rather than throwing.
                Type t = Type.GetType(name);
                if (t == null)
                    return null;

                return t.InvokeMember(
                    null,
                    BindingFlags.CreateInstance,
                     null,
                    null,					// ターゲット
                    null);					// 引数

            }
            catch
            {
                return null;
            }

        }

        public object[] Separate(object obj)
        {
            if (obj == null)
                return null;

            if (obj.GetType().IsArray == false)
                return null;


            // Through array covariance this returns the same array, not a copy. An array of a
            // value type such as int[] passes IsArray but fails this cast.
            return (object[])obj;
        }

    }
}
