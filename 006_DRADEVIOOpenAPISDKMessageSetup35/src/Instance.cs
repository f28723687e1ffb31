/*
 * Provides two reflection helpers. One creates an object from a type name and returns null on any
 * failure; the other returns an array argument typed as object[].
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library
{
    /// <summary>インスタンス操作クラス</summary>
    public class Instance
    {
        /// <summary>デフォルトコンストラクタ。</summary>
        public Instance()
        {
        }

        /// <summary>インスタンスを生成します。</summary>
        /// <param name="name">システムの構成要素の型名。</param>
        /// <returns>生成したインスタンス。失敗すると null。</returns>
        public object Create(string name)
        {
            try
            {
                // Type.GetType resolves an assembly-qualified name, or a namespace-qualified name
                // in the calling assembly or mscorlib. An unknown name gives null here.
                Type type = Type.GetType(name);
                if (type == null)
                {
                    return null;
                }
                // CreateInstance with no arguments runs the public parameterless constructor. Any
                // exception, such as from a type that has no such constructor, is caught, and null
                // is returned.
                return type.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>引数を配列に分割します。</summary>
        /// <param name="obj">分割するオブジェクト。</param>
        /// <returns>分割した配列。失敗すると null。</returns>
        public object[] Separate(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            Type  type = obj.GetType();
            if (!type.IsArray)
            {
                return null;
            }

            // The same array instance is returned, not a copy. Arrays of reference types such as
            // string[] convert through array covariance. An array of a value type such as int[]
            // cannot be cast to object[] and throws InvalidCastException.
            return (object[])obj;
        }
    }
}
