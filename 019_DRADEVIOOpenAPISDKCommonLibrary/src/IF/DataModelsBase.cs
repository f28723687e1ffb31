/*
 * Gives derived data models an XML round trip through XmlSerializer for their runtime type, using
 * in-memory UTF-8 streams. Both directions pass the text through RemoveXMLNamespace, so serialized
 * output has no XML declaration or namespace prefixes, and incoming text is stripped the same way
 * before parsing.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.IF {
    /// <summary>
    /// データモデルの基底クラス
    /// </summary>
    public abstract class DataModelsBase {
        #region シリアライズ/デシリアライズ
        /// <summary>
        /// XMLシリアライズ
        /// </summary>
        /// <returns>XMLシリアライズデータ(文字列)</returns>
        protected String XmlSerialize() {
            // Serializing this.GetType() rather than the base type covers the members of the
            // derived model.
            XmlSerializer serializer = new XmlSerializer(this.GetType());
            if(serializer == null) {
                return null;
            }

            MemoryStream memory = new MemoryStream();
            if(memory == null) {
                return null;
            }

            XmlTextWriter writer = new XmlTextWriter(memory, Encoding.UTF8);
            if(writer == null) {
                return null;
            }

            serializer.Serialize(writer, this);
            // Rewinds the stream the serializer just wrote, so the reader starts from the first
            // byte.
            memory.Seek(0, SeekOrigin.Begin);

            StreamReader reader = new StreamReader(memory, Encoding.UTF8);
            if(reader == null) {
                return null;
            }
            string szData = reader.ReadToEnd();

            return RemoveXMLNamespace(szData);

        }

        /// <summary>
        /// XMLデシリアライズ
        /// </summary>
        /// <param name="s">XMLシリアライズデータ(文字列)</param>
        /// <returns>データモデルの基底クラス</returns>
        protected object XmlDeserialize(String s) {

            String szString = RemoveXMLNamespace(s);

            XmlSerializer serializer = new XmlSerializer(this.GetType());
            if(serializer == null) {
                return null;
            }

            MemoryStream memory = new MemoryStream(Encoding.UTF8.GetBytes(szString));
            if(memory == null) {
                return null;
            }

            XmlTextReader reader = new XmlTextReader(memory);
            if(reader == null) {
                return null;
            }
            // With no resolver, the reader does not fetch external resources such as DTDs
            // referenced in the text.
            reader.XmlResolver = null;

            return serializer.Deserialize(reader);
        }
        #endregion
        #region XML宣言／名前空間削除


        /// <summary>
        /// 文字列に含まれるXML宣言とXML名前空間を削除する。
        /// </summary>
        /// <param name="s">文字列</param>
        /// <returns>XML宣言／XML名前空間を削除した文字列</returns>
        private string RemoveXMLNamespace(string s) {
            string str = s;
            
            // Removes every <?xml ...?> declaration in the text.
            Regex reg1 = new Regex("<\\?xml [^>]*>");
            if(reg1.IsMatch(str)) {
                str = reg1.Replace(str, "");
            }
            // Collapses a start tag whose first attribute is xmlns to its bare name and drops all
            // its attributes, so <Root xmlns="u" a="1"> becomes <Root>. A tag with xmlns after
            // another attribute is left alone.
            Regex reg2 = new Regex("<([^\\s>]*) xmlns[^>]*>");
            if(reg2.IsMatch(str)) {
                str = reg2.Replace(str, "<$1>");
            }
            // Strips namespace prefixes from element names, so <s:Body> becomes <Body> and
            // </s:Body> becomes </Body>.
            Regex reg4 = new Regex("<(/?)[^\\s>:/]*:([^\\s>]*)");
            if(reg4.IsMatch(str)) {
                str = reg4.Replace(str, "<$1$2");
            }
            return str;
        }
        #endregion
    }
}
