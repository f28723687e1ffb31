/*
 * Holds the parts of a SOAP request body and turns the parameter XML into a document whose root is
 * a Body element. The parts are command name, OpenAPI version, parameter XML, attachment name and
 * path, and function version. MakeXmlBody passes the parameter root, or the whole document, to
 * CreateBodyParameter. That method sets or rewrites the namespace on the command element and
 * returns it wrapped in Body behind an XML declaration, and MakeXmlBody reloads the result into
 * Parameters. GetBody encodes whatever Parameters holds, so it yields the Body-wrapped form only
 * after MakeXmlBody has run. Failures in each step are rethrown as SdkException.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Text;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;

namespace DRADEVIO.OpenAPISDK.BaseLayer.OpenAPISoap
{
	/// <summary>
	/// OpenAPI SOAPメッセージのBodyを記載するクラス
	/// </summary>
	public class OpenAPISoapBody
	{
        #region 内部変数
        /// <summary>OpenAPI命令名</summary>
		private string m_OpenAPIName;

		/// <summary>OpenAPIのバージョン</summary>
		private ExVersion m_OpenAPIVer;

		/// <summary>パラメータ(XML)</summary>
		private XmlDocument m_Parameters;

        /// <summary>添付ファイル名</summary>
        private string m_AttachFilename;

        /// <summary>添付ファイルパス</summary>
        private string m_AttachFilePath;

        /// <summary>機能バージョン</summary>
        private FunctionVersion m_FunctionVersion;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ(引数なし)
        /// </summary>
        public OpenAPISoapBody() : this(null, null, null, null, null, null)
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="openAPIName">OpenAPI命令名</param>
		/// <param name="openAPIVer">OpenAPIのバージョン(SDKからのOpenAPIコマンド発行機能の場合は、「null」を設定)</param>
		/// <param name="parameters">パラメータ(XML)</param>
        /// <param name="attachFilename">添付ファイル名</param>
        /// <param name="attachFilePath">添付ファイルパス</param>
        /// <param name="functionVersion">機能バージョン</param>
        public OpenAPISoapBody(string openAPIName, ExVersion openAPIVer, XmlDocument parameters,
                                string attachFilename, string attachFilePath, FunctionVersion functionVersion)
		{
			// Only references are kept, so the namespace edits in CreateBodyParameter change the
			// caller's XmlDocument in place.
			this.m_OpenAPIName = openAPIName;
			this.m_OpenAPIVer = openAPIVer;
			this.m_Parameters = parameters;
            this.m_AttachFilename = attachFilename;
            this.m_AttachFilePath = attachFilePath;
            this.m_FunctionVersion = functionVersion;
        }
        #endregion

        /// <summary>
		/// 破棄
		/// </summary>
		public virtual void Dispose()
		{
		}
        #region プロパティ
        /// <summary>
        /// OpenAPI命令名を取得する
        /// </summary>
		public string OpenAPIName
		{
			set
			{
				this.m_OpenAPIName = value;
			}

			get
			{
				return this.m_OpenAPIName;
			}

		}

        /// <summary>
        /// 添付ファイルパスを取得する
        /// </summary>
        public string AttachFilePath
        {
            set
            {
                this.m_AttachFilePath = value;
            }

            get
            {
                return this.m_AttachFilePath;
            }

        }

        /// <summary>
        /// OpenAPIのバージョンを取得する
        /// </summary>
        public ExVersion OpenAPIVer
		{
			set
			{
				this.m_OpenAPIVer = value;
			}

			get
			{
				return this.m_OpenAPIVer;
			}

		}

		/// <summary>
		/// パラメータを取得する
		/// </summary> 
		public XmlDocument Parameters
		{
			set
            {
                this.m_Parameters = value;
            }
			get
            {
                return this.m_Parameters;
            }
        }
        #endregion
        #region SOAP(Body)メッセージの作成処理(内部処理)
        /// <summary>
		/// OpenAPI SOAPメッセージのBodyを作成する
		/// </summary>
        /// <exception cref="ArgumentNullException">m_Parametersがnullの時に発生</exception>
        public void MakeXmlBody()
		{
            try
            {
                string strParaBody = "";

                //m_Parametersは、Bodyタグを含まない形。
                //またヘッダも無いので、SOAP組み立て時にBodyを付けるかの判別が必要。
                //Body付加は、CreateBodyParameter内でも行っているので、
                //再度m_Parametersに入れる必要が無いので、使用しない。

                //まずフォーマットチェック
                if (null != m_Parameters)
                {
                    // A leading XML declaration means FirstChild is that declaration and its next
                    // sibling is the root element, so only the root is passed on. Otherwise the
                    // whole document goes in and CreateBodyParameter steps down to its first
                    // child.
                    if (m_Parameters.InnerXml.Substring(0, 5) == "<?xml")
                    {
                        // パラメータがnullの場合は想定されないので、処理を行わない。
                        if (null != m_Parameters.FirstChild && null != m_Parameters.FirstChild.NextSibling)
						{
							strParaBody = CreateBodyParameter(m_Parameters.FirstChild.NextSibling, m_OpenAPIVer, m_FunctionVersion); //追加
						}

                    }
                    else
                    {
                        //<?xml version=~で始まっていない場合は、
                        //無条件にm_Parametersを使用する
						strParaBody = CreateBodyParameter(m_Parameters, m_OpenAPIVer, m_FunctionVersion); //追加
					}

                }

                //Bodyタグを含まない形で入ってきた場合の処理。。
                if (string.IsNullOrEmpty(strParaBody))
                {
					// Reached when Parameters is null, which gives an empty Body document, or when
					// a declared document has no root after the declaration, in which case the
					// whole document is passed instead.
					strParaBody = CreateBodyParameter(m_Parameters, m_OpenAPIVer, m_FunctionVersion); //追加
				}

                //Bodyタグを含むように取り込みなおし
                m_Parameters = new XmlDocument();
				// Whitespace is kept so GetBody serializes the body as built. Every string
				// CreateBodyParameter returns starts with the declaration, so after this load the
				// document is the declaration followed by the Body root, the first branch GetBody
				// takes.
				m_Parameters.PreserveWhitespace = true;
                m_Parameters.LoadXml(strParaBody); // 処理完了
            }

			catch (Exception sendExce)
			{
				throw new SdkException("MakeXmlBody", sendExce);
			}
        }
		/// <summary>
		/// ボディー取得処理
		/// </summary>
		public byte[] GetBody()
		{
			// Stays null when Parameters is null or a declared document has no root element.
			byte[] body = null;
			try
			{
				if (null != m_Parameters)
				{
					if (m_Parameters.InnerXml.Substring(0, 5) == "<?xml")
					{
						if (null != m_Parameters.FirstChild && null != m_Parameters.FirstChild.NextSibling)
						{
							// The declaration is left out; only the root element's markup is
							// encoded.
							body = Encoding.UTF8.GetBytes(m_Parameters.FirstChild.NextSibling.OuterXml);
						}
					}
					else
					{
						body = Encoding.UTF8.GetBytes(m_Parameters.OuterXml);
					}
				}
			}
			catch (Exception ex)
			{
				throw new SdkException("GetBody", ex);
			}
			return body;
		}
        /// <summary>
        /// データ送受信用XML文書からXMLを取得する
        /// </summary>
        /// <param name="xn">データ送受信用パラメータより生成したXmlNode</param>
		/// <exception cref="ArgumentNullException">xnがnullの場合に発生</exception>
		private string CreateBodyParameter(XmlNode xn, ExVersion openAPIVer, FunctionVersion funcVer)
		{
			string outStr;

			try
			{
				//XmlNodeがnullの場合にはSOAPのボディ部をあとから加える。
				if (null == xn)
				{
					//Xml文書を作成
					outStr = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Body></Body>";
					return outStr;
				}
				// A missing version counts as 0.0, so a namespace built below ends in -0-0.
				if (null == openAPIVer)
				{
					openAPIVer = new ExVersion();
					openAPIVer.Major = 0;
					openAPIVer.Minor = 0;
				}

				XmlNode chlNode = null;
				// A Body wrapper is stepped through, so for <Body><Cmd/></Body> the namespace
				// handling works on Cmd.
				if (xn.LocalName == "Body")
				{
					chlNode = xn.FirstChild;

				}
				else
				{
					chlNode = xn;

				}
				
                if (null != chlNode)
                {
                    //ネームスペースの追加
                    if (null == chlNode.OwnerDocument && null != chlNode.FirstChild)
					{
						chlNode = chlNode.FirstChild;
					}

					// Records whether the command element already declares a default or prefixed
					// namespace.
					bool chkreserve = false;
					XmlAttributeCollection collection = chlNode.Attributes;

                    //ネームスペースがある場合は、Openapiに置き換える
                    if (collection != null)
					{
						for (int j = 0; j < collection.Count; j++)
						{
							string key = collection.Item(j).Name;
							string val = collection.Item(j).Value;
							// The pattern matches prefixed declarations such as xmlns:m; the
							// default xmlns is matched by name.
							Regex ptn = new Regex("^xmlns:[^:=>]*");

							if (key == "xmlns" || ptn.IsMatch(key))
							{
								chkreserve = true;
								//単体試験用のダミーバージョンが渡された場合は変更しない。
								if (null == funcVer)
								{
									// With version 1.2 the value becomes the OpenAPI namespace URI
									// ending in -1-2. With a function version set, existing
									// declarations keep their values.
									collection.Item(j).Value = "http://www.openapi-vendor.example/service/OpenAPI-"
										+ Convert.ToString(openAPIVer.Major) + "-"
										+ Convert.ToString(openAPIVer.Minor);
								}
							}
						}

					}
                    //ネームスペースがなければ、Openapiのネームスペースを付加
                    if (!chkreserve)
					{
						//他のネームスペースがなければ、ネームスペースを作成。Xmlの整形
						XmlDocument doc = chlNode.OwnerDocument;
						// A bare xmlns attribute is added, with a value only when there is no
						// function version. In the extended branch below the element is rebuilt
						// from its inner XML, so this attribute is not carried over.
						XmlAttribute atmp = doc.CreateAttribute("xmlns");
						if (null == funcVer)
						{
							atmp.Value = "http://www.openapi-vendor.example/service/OpenAPI-"
								+ Convert.ToString(openAPIVer.Major) + "-"
								+ Convert.ToString(openAPIVer.Minor);
						}

						collection.Append(atmp);

					}


					if (null != funcVer)
					{
						//拡張命令用のネームスペース
						const string NAMESPACE_STRING = "http://www.openapi-vendor.example/service/ExtOpenAPI";
						//Xmlを作成。再構成
						XmlDocument doc = new XmlDocument();
						// The command is recreated as m:LocalName in the extended namespace and
						// only its inner XML is copied. The original element's attributes,
						// including its namespace declarations, are dropped.
						XmlElement element = doc.CreateElement("m", chlNode.LocalName, NAMESPACE_STRING);
						doc.AppendChild(element);
						doc.FirstChild.InnerXml = chlNode.InnerXml;
						chlNode = doc.FirstChild;

					}

				}
                
                // Output is wrapped in Body unless it already starts with exactly <Body>. For
                // example, <Cmd xmlns="..."/> becomes the declaration plus <Body><Cmd
                // xmlns="..."/></Body>.
                outStr = (null != chlNode) ? chlNode.OuterXml : "<Body></Body>";
                string retStr = "";
                if (outStr.Substring(0, 6) != "<Body>")
                {
                    retStr = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Body>" + outStr;
                    retStr += "</Body>";
                }
                else
                {
                    retStr = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
                    retStr += outStr;
                }
                return retStr;
			}
			catch (Exception exc)
			{
				throw new SdkException("CreateBodyParameter", exc);
			}
		}
        #endregion
    }
}
