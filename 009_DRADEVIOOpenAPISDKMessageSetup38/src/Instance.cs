/*
 * Builds objects from a namespace-qualified class name through reflection, and hands back an
 * object as an object array when it is one. Both methods return null instead of throwing when the
 * input does not fit.
 */
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library
{
    /// <summary>
    /// インスタンスファクトリ
    /// </summary>
    public class Instance
    {
        /// <summary>
        /// インスタンス生成
        /// </summary>
        /// <param name="name">名前空間付クラス名</param>
        /// <returns>インスタンス</returns>
        public object Create(string name)
        {
            try
            {
                // With no assembly part in the name, Type.GetType searches only the calling
                // assembly and the core library, and gives null rather than throwing for a name it
                // cannot find.
                Type type = Type.GetType(name);
                if (type == null)
                {
                    return null;
                }
                // CreateInstance with no arguments calls the public parameterless constructor. A
                // type without one, or a constructor that throws, ends in the catch below.
                return type.InvokeMember(null, BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// オブジェクト配列分離
        /// 配列変数が入った配列変数の場合は
        /// 最初に取得される配列内まで分離する
        /// </summary>
        /// <param name="obj">分離対象の配列オブジェクト</param>
        /// <returns>分離された配列</returns>
        public object[] Separate(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            Type objType = obj.GetType();
            if (objType.IsArray)
            {
                // Array covariance lets a reference-type array such as string[] be returned as
                // object[], and the same array instance comes back.
                return (object[])obj;
            }
            // Non-array objects also give null, so null means either no input or a single value.
            return null;
        }
    }
}
