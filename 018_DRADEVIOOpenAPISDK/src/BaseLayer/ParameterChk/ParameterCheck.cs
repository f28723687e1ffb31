/*
 * Checks a SOAP request message against the XML schema in a WSDL file for one operation, and
 * reports what fails as a tree of ParameterError nodes. CheckData first makes sure the schema and
 * the operation element both carry the requested version. It then flattens the WSDL into
 * WsdlParameter entries, which are slash-separated paths with their facets, and the message into
 * MsgParameter entries, which are leaf paths with their values. InValidLst matches the two lists
 * and collects three kinds of failure: bad values, elements the WSDL does not know, and required
 * elements the message lacks. ConvertToParameterError then folds the sorted failure paths into the
 * tree. In the path strings, "*" marks an element with minOccurs, and ":n" holds either a
 * maxOccurs value or the position of a repeated message element.
 */
using System;
using System.Xml;
using System.Collections;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
	/// <summary>
	/// Traceのスイッチを定義しています。
	/// コンフィグファイルで次のように設定して下さい。
	/// 0:Off   1:Error   2:Warning 3:Info    4:Verbose
	/// </summary>
	public partial class ParameterCheck
	{
        /// <summary>
        /// The switch is static, so every instance shares one level; this class only consults its
        /// TraceError level.
        /// </summary>
        private static TraceSwitch TrcSwitch = new TraceSwitch("TraceLevelSwitch", "SdkParameterChk");

		/// <summary>
		/// 連続要素数
		/// </summary>
		private const int APPREQLENGTH = 6;

		/// <summary>
		/// 定数
		/// </summary>
		private const int ketaNumber = 4;

		#region public methods


		#region constructor

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <returns>なし</returns>
		/// <remarks>なし</remarks>
		public ParameterCheck()
		{
		}

		#endregion constructor

		/// <summary>
		/// パラメータチェック
		/// </summary>
		/// <param name="version">対象OpenAPI Version</param>
		/// <param name="path">対象WSDLパス</param>
		/// <param name="operationName">アプリケーションメソッド名</param>
		/// <param name="param">SOAPメッセージ</param>
		/// <returns>パラメータエラー内容</returns>
		/// <remarks>なし</remarks>
		public ParameterError CheckData(Version version, string path, string operationName, XmlDocument param)
		{
			// Every exception from the steps below is wrapped once more in an SdkException tagged
			// "Check", including those the helpers have already wrapped.
			try
			{
				//メッセージ整合性チェック
				switch (CheckOpenAPIVersion(version, path, operationName, param))
				{
					case 0:
						return new ParameterError(ErrorCodeList.WsdlVersionError, null, null);
					case 1:
						return new ParameterError(ErrorCodeList.DataVersionError, null, null);
					case 3:
						return new ParameterError(ErrorCodeList.OperationNameUnmatch, operationName, null);
					// Code 2 is the only result that lets validation go on to the list comparison.
					case 2:
						break;
					// The -1 that CheckOpenAPIVersion returns when the WSDL has no schema element
					// ends up here as Unidentified.
					default:
						return new ParameterError(ErrorCodeList.Unidentified, null, null);
				}

				//WSDL to List
				ArrayList wsdlLst = new ArrayList();
				// WsdlToLst loads the same WSDL file again. The list it fills holds one
				// WsdlParameter for each simple-typed member, with its path and facets.
				if (!WsdlToLst(path, operationName, ref wsdlLst))
				{
					Trace.WriteLineIf(TrcSwitch.TraceError, "Check/WsdlToLst Error!");
					// This null return looks the same to callers as the "no errors" null returned
					// further down; only the trace output tells them apart.
					return null;
				}

				//Message to List
				ArrayList msgLst = new ArrayList();
				// The message list holds one MsgParameter for each text leaf or empty element, in
				// document order. The operation node is known to exist here, because code 3 would
				// otherwise have returned above.
				if (!MessageToLst(param, operationName, ref msgLst))
				{
					Trace.WriteLineIf(TrcSwitch.TraceError, "Check/MessageToLst Error!");
					return null;
				}

                //Compare
                ArrayList invalidList = new ArrayList();
                // InValidLst fills invalidList with the failing MsgParameter entries. They come
                // back sorted by path, and a parent entry is dropped when a deeper path follows
                // it.
                if (!InValidLst(msgLst, wsdlLst, ref invalidList))
                {
                    Trace.WriteLineIf(TrcSwitch.TraceError, "Check/InValidLst Error!");
                    return null;
                }

                //Convert
                ParameterError pe = new ParameterError();

                //妥当性チェックエラーがなかった場合
                if (0 == invalidList.Count)
                {
                    // When there are no errors the result is null, not an empty ParameterError.
                    return null;
                }

                //Convert
				pe = ConvertToParameterError(invalidList);

                // pe is the root of a tree whose levels follow the slash-separated segments of the
                // failing paths.
                return pe;
            }
            catch (Exception ex)
            {
                throw new Common.SdkException.SdkException("Check", ex);
            }
        }






		#endregion public methods

		#region private methods


		/// <summary>
		/// 各バージョンの整合性をチェック
		/// </summary>
		/// <param name="ver">対象OpenAPI Version</param>
		/// <param name="path">対象WSDLパス</param>
		/// <param name="OperationName">アプリケーションメソッド名</param>
		/// <param name="param">SOAPメッセージ</param>
		/// <returns>0:WSDLバージョン不一致 1:メッセージバージョン不一致 2:整合性ﾁｪｯｸOK 3:オペレーション名なし -1:スキーマなし</returns>
		/// <remarks>なし</remarks>
		private int CheckOpenAPIVersion(Version ver, string path, string OperationName, XmlDocument param)
		{

			// The version text is Major + "-" + Minor, so Version 1.2 looks for "1-2". It is a
			// substring test on the first attribute value, whatever that attribute is named.
			try
			{
				//WSDLｴﾚﾒﾝﾄ抜け出し
				XmlDataDocument xdd = new XmlDataDocument();
				// Whitespace is preserved, so the document-order walk also visits whitespace text
				// nodes; their LocalName never equals "schema", so they are passed over.
				xdd.PreserveWhitespace=true;
				xdd.Load(path);
                // The walk starts after the document's first child, and that child itself is never
                // tested.
                XmlNode xn = xdd.FirstChild;
				while( true )
				{
					xn = GetNextXmlNode( xn );
					// Only the first schema element in document order is checked. Reaching the end
					// of the document without finding one gives -1.
					if( xn == null ) return -1;

					// 属性のOpenAPIﾊﾞｰｼﾞｮﾝを取ってくる
					if( xn.LocalName == "schema" )
					{
						//Versionﾁｪｯｸ
                        if (GetOneAttribute(xn).IndexOf(Convert.ToString(ver.Major) + "-" + Convert.ToString(ver.Minor)) < 0)
                        {
                            return 0;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                //Msgｴﾚﾒﾝﾄ抜け出し
                xn = param.FirstChild;
                // The same search then runs over the message, starting after its first child. The
                // first element whose LocalName equals the operation name decides the result, and
                // its first attribute must contain the same version text.
                while( true )
                {
                    xn = GetNextXmlNode( xn );
                    // 3 means that no element in the message is named after the operation.
                    if( xn == null ) return 3;
                    if( xn.LocalName == OperationName )
                    {
                        //Versionﾁｪｯｸ
                        if( GetOneAttribute( xn ).IndexOf( Convert.ToString( ver.Major ) +"-" +Convert.ToString( ver.Minor ) ) < 0 )
                        {
                            return 1;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                return 2;
            }
            catch (Exception ex)
            {
                throw new Common.SdkException.SdkException("CheckOpenAPIVersion", ex);
            }
        }


		/// <summary>
		/// 妥当性チェックのリストを変換
		/// </summary>
		/// <param name="arLst">パラメータエラー文字列リスト</param>
		/// <returns>パラメータエラー文字列リスト</returns>
		/// <remarks>なし</remarks>
		private ParameterError ConvertToParameterError( ArrayList arLst )
		{
			try
			{
				// arPe starts as a blank node. On the first pass MargeParameterError replaces it
				// with the first chain's root, and later chains are grafted into that tree.
				ParameterError arPe = new ParameterError();
				// Each MsgParameter becomes a one-branch chain that is merged in. The order of
				// arLst, which InValidLst sorts by path, decides where the merge finds shared
				// prefixes.
				foreach( MsgParameter mp in arLst )
				{
					ArrayList peLst = new ArrayList();
					if( !CreateParameterError( mp, ref peLst ) )
					{
						return null;
					}
					if( !MargeParameterError( peLst, ref arPe ) )
					{
						return null;
					}
				}
				return arPe;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("ConvertToParameterError",e);
			}
		}


		/// <summary>
		/// パラメータエラークラス生成
		/// </summary>
		/// <param name="peLst">パラメータエラー文字列リスト</param>
		/// <param name="pe2">パラメータエラーリスト</param>
		/// <returns>true:実行終了</returns>
		/// <remarks>なし</remarks>
		private bool MargeParameterError( ArrayList peLst, ref ParameterError pe2 )
		{
			try
			{
				// A null ElementName means the accumulator holds no chain yet, so the root of the
				// new chain becomes the whole tree.
				if( pe2.ElementName == null )
				{
					pe2 = (ParameterError)peLst[0];
					return true;
				}

				// The merge walks down the existing tree along the last child at each level, for
				// as long as the new chain's node at the same depth has the same name. Example:
				// with tree Op/A/B and chain Op/A/C, Op matches and the walk descends to A; A
				// matches and it descends to B, which has no children, so C is appended to A's
				// children beside B.
				ParameterError parentPE = new ParameterError();
				ParameterError curPE = pe2;
				ParameterError childPE;
				ArrayList lst = new ArrayList();
				ParameterError pe1 = null;
				int cnt = 0;

				// The outer loop has no increment. j is only reset when the walk descends into a
				// node that has children, and each inner pass either breaks after such a descent
				// or returns.
				for( int j=curPE.ParameterErrorLst.Count-1; 0<=j; )
				{
					childPE = (ParameterError)curPE.ParameterErrorLst[j];
					for( int i=0; i<peLst.Count; i++ )
					{
						// pe1 is read by cnt, the depth reached so far, not by i.
						pe1 = (ParameterError)peLst[cnt];
						if( pe1.ElementName == curPE.ElementName )
						{
							// When the same element is reached by failures with different codes,
							// the shared node's code becomes MaltiError.
							if( pe1.ErrorCode != curPE.ErrorCode )
							{
								curPE.ErrorCode = ErrorCodeList.MaltiError;
							}
							parentPE = curPE;
							curPE = childPE;
							cnt++;
							if( curPE.ParameterErrorLst != null )
							{
								j = curPE.ParameterErrorLst.Count-1;
								break;
							}
							else
							{
								// The appended node still links through its ParameterErrorLst to
								// the rest of the new chain, so a single Add attaches the whole
								// remaining path.
								parentPE.ParameterErrorLst.Add( peLst[cnt] );
								return true;
							}
						}
						else if( curPE.ParameterErrorLst != null )
						{
							// On a name mismatch at a node that has children, the new chain's node
							// at this depth is appended under parentPE.
							parentPE.ParameterErrorLst.Add( peLst[cnt] );
							return true;
						}
						else
						{
							// When the mismatching node is a leaf, parentPE's child list is
							// replaced by a fresh list that holds only the new node.
							parentPE.ParameterErrorLst = new ArrayList();
							parentPE.ParameterErrorLst.Add( peLst[cnt] );
							return true;
						}
					}
				}
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("MargeParameterError",e);
			}
		}


		/// <summary>
		/// Msgリストからパラメータエラークラスの生成
		/// </summary>
		/// <param name="mp">パラメータエラー文字列</param>
		/// <param name="peLst">パラメータエラーリスト</param>
		/// <returns>bool型</returns>
		/// <remarks>なし</remarks>
		private bool CreateParameterError( MsgParameter mp, ref ArrayList peLst )
		{
			try
			{
				ParameterError pe = new ParameterError();
				// Example: "Op/A:1/B" with error code X yields three linked nodes named "Op",
				// "A:1" and "B", each carrying X. Every node is also added to peLst, so peLst[d]
				// is the node at depth d, which MargeParameterError relies on.
				string[] strLst = mp.StrMember.Split('/');
				for(int i=0; i<strLst.Length; i++ )
				{
					if( 0 < i )
					{
						// Each later segment becomes the single child of the previous node. The
						// last node gets no ParameterErrorLst here.
						pe.ParameterErrorLst = new ArrayList();
						pe.ParameterErrorLst.Add( new ParameterError() );
						pe = (ParameterError)pe.ParameterErrorLst[0];
					}
					pe.ElementName = strLst[i];
					pe.ErrorCode = mp.ErrorCode;
					peLst.Add( pe );
				}
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("UpdateParameterError",e);
			}
		}



		/// <summary>
		/// WsdlﾌｧｲﾙからArrayListを作る
		/// </summary>
		/// <param name="strWsdlName">対象WSDLパス</param>
		/// <param name="OperationName">アプリケーションメソッド名</param>
		/// <param name="arWsdlLst">WSDLﾘｽﾄ</param>
		/// <returns>true:ｺﾝﾊﾟｲﾙOK false:ｺﾝﾊﾟｲﾙNG</returns>
		/// <remarks>なし</remarks>
		private bool WsdlToLst( string strWsdlName, string OperationName, ref ArrayList arWsdlLst )
		{
			try
			{
				XmlDataDocument xdd = new XmlDataDocument();
				xdd.PreserveWhitespace=true;
				xdd.Load(strWsdlName);

				XmlNodeList xnLst;
				// xnLst holds the siblings of the first node that has any attribute value equal to
				// the operation name. Every later type lookup searches only this list.
				xnLst = GetOperationNameNode( xdd, OperationName );

				ArrayList typeList = new ArrayList();
				ArrayList wsdlParaLst = new ArrayList();

				string addMemberName = OperationName;
				string strMember = "";
				int number = 0;
				// Each ReWsdlMethod call extends strMember by one member and returns that member's
				// type name, which names the node to look up next; null ends the walk. number
				// carries the index of the last successful lookup, so the next search starts
				// there.
				while( true )
				{
					addMemberName = ReWsdlMethod( xnLst, addMemberName, ref strMember, ref wsdlParaLst, ref number, ref typeList );
					if( addMemberName == null )
					{
						break;
					}
					else if( strMember == "" )
					{
						// The first call leaves strMember empty and returns the type of the
						// operation's own element. That type name therefore becomes the first
						// segment of every WSDL path.
						strMember += addMemberName;
					}
				}

				arWsdlLst = wsdlParaLst;
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("WsdlToLst",e);
			}
		}


		/// <summary>
		/// 再帰的にWsdlファイルから項目値と型の値リストを生成
		/// </summary>
		/// <param name="xnLst">WSDLノードリスト</param>
		/// <param name="strName">項目名</param>
		/// <param name="strMember">項目差</param>
		/// <param name="wsdlParaLst">WSDLパラメータリスト</param>
		/// <param name="nCurCnt">現在位置</param>
		/// <param name="typeList">型リスト</param>
		/// <returns>項目名</returns>
		/// <remarks>なし</remarks>
		private string ReWsdlMethod( XmlNodeList xnLst, string strName, ref string strMember, ref ArrayList wsdlParaLst, ref int nCurCnt, ref ArrayList typeList )
		{
			try
			{
				{
					// Returns null as soon as the current path already has a WsdlParameter. This
					// is what stops the loop in WsdlToLst once the walk comes back to a member it
					// has already recorded.
					foreach( WsdlParameter wp in wsdlParaLst )
					{
						if( wp.StrMember == strMember )
							return null;
					}
				}

				// シリアライザが名前を使って取り出した要素の型名が
				// ArrivalShowRequest, TypeArrivalShowRequest のどちらの場合ケースでもこのアプリケーションが正しく動作するように対策。
				string[] strMemberParts=null;
				string strValueType=null;
				XmlNode xn = null;
				int i=0;
				while( true ) {
					if( strName==null || 0 < i )
					{
						strMemberParts = strMember.Split('/');
						//ここで範囲チェック NGならnullを返す
						if(0<=strMemberParts.Length-2-i)
						{
							// "Type"で始まる型名を有するクラス名などに対応し、先頭の"Type"を取り除いて判定
							strName = RemoveArrayStr(RemoveAbbrStr(strMemberParts[strMemberParts.Length-2-i]));
						}
						else 
						{
							// When no ancestor segment is left, the lookup has failed and null
							// ends the walk.
							return null;
						}
					}

					bool flg = false;
					int temp = nCurCnt;
					// The scan is circular. It starts at nCurCnt, wraps to index 0 at the end of
					// xnLst, and stops once it is back at the start, so each node is tested once;
					// a match also moves nCurCnt to that index.
					do
					{
						XmlNode xnt = xnLst.Item(temp);
						if( xnt == null ) break;
						// strValueType is cleared for each node, because GetAttributeType writes
						// any type attribute it meets, whether or not the name matched.
						strValueType=null;
						if( GetAttributeType( xnt, strName, ref strValueType ) )
						{
							nCurCnt = temp;
							xn = xnt;
							break;
						}
						if( xnLst.Count <= ++temp )
						{
							flg = true;
							temp = 0;
						}
					} while( ( flg && nCurCnt <= temp ) == false );
					if( xn != null ) break;
					++i;
				}


				// For a complexType, the next member is its first element descendant;
				// GetAttributeType2 appends that element's name, minOccurs marker and maxOccurs
				// value to strMember and returns its type. When a retry found the type through an
				// ancestor, the walk instead looks for the element named like the last member and,
				// if it defines an inline simpleType, records it and moves on through GetNextType.
				if( xn.LocalName == "complexType" )
				{
					if( strMember != "" )
					{
						while( true )
						{
							// GetNextXmlNode does not stop at the end of the complexType, so this
							// walk can run into the definitions that follow it.
							XmlNode next = GetNextXmlNode( xn );
							if( next == null ) break;
							if( next.LocalName == "element" )
							{
								if( strMemberParts == null )
								{
									strValueType = null;
									if( GetAttributeType2( next, ref strMember, ref strValueType ) )
									{
										break;
									}
								}
								else if( GetOneAttribute( next ) == RemoveAbbrStr(strMemberParts[strMemberParts.Length-1]) )
								{
									if( next.FirstChild != null && next.FirstChild.LocalName == "simpleType" )
									{
										WsdlParameter wsdlPara = SetWsdlData( xnLst, next.FirstChild, strMember );
										if( wsdlPara != null ) wsdlParaLst.Add( wsdlPara );
										strValueType = GetNextType( xnLst, strName, wsdlParaLst, typeList, ref strMember );
										break;
									}
								}
							}
							xn = next;
						}
					}
				}
				else if( xn.LocalName == "simpleType" && strValueType == null )
				{
					// A named simpleType found directly is recorded under the current path, and
					// the walk moves on to the member after it.
					WsdlParameter wsdlPara = SetWsdlData( xnLst, xn, strMember );
					if( wsdlPara != null ) wsdlParaLst.Add( wsdlPara );
					strValueType = GetNextType( xnLst, strName, wsdlParaLst, typeList, ref strMember );
				}

				if( strValueType == null )
				{
					// When no branch produced a type, the method recurses with a null name, which
					// forces the ancestor lookup above on the same path.
					strValueType = ReWsdlMethod( xnLst, strValueType, ref strMember, ref wsdlParaLst, ref nCurCnt, ref typeList );
				}

				// シリアライザが名前を使って取り出した独自型の要素の型名が
				// ArrivalShowRequest, TypeArrivalShowRequest のどちらの場合ケースでもこのアプリケーションが正しく動作するように対策。
				string strLstMember ="";
				// A member whose type passes ChkMemberType is remembered in typeList together with
				// its last segment. GetNextType later uses that entry to map the member name back
				// to its type name.
				if( ChkMemberType(RemoveArrayStr(RemoveAbbrStr(strMember)), strValueType, ref strLstMember) )
				{
					typeList.Add( new TypeLstParameter(strMember, strValueType, strLstMember) );
				}
				return strValueType;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("ReWsdlmethod",e);
			}
		}

		/// <summary>
		/// Decides whether a member/type pair goes into typeList. It rejects empty inputs, types
		/// beginning with "Str" or "Enum", "TypeBool", and a type equal to the member's own last
		/// segment; otherwise it returns the last segment through strLstMember. Example: member
		/// "TypeOp/Head" with type "TypeHead" gives true and "Head".
		/// </summary>
		private bool ChkMemberType( string strMember, string strType, ref string strLstMember )
		{
			try
			{
				if( strMember == "" || strMember == null || strType == "" || strType == null)
				{
					return false;
				}

				// ここで論理パラメータ名からEnum値型を除外する
				if( 3 <= strType.Length && strType.Substring(0,3) == "Str" )
				{
					return false;
				}
				else if( 4 <= strType.Length && strType.Substring(0,4) == "Enum" )
				{
					return false;
				}
				else if( strType == "TypeBool" )
				{
					return false;
				}

				string[] strMemberParts = strMember.Split('/');
				if( strMemberParts == null )
				{
					return false;
				}
				else
				{
					if( 0 <= strMemberParts.Length-1 )
					{
						if( strMemberParts[strMemberParts.Length-1] == strType )
						{
							return false;
						}
						strLstMember = strMemberParts[strMemberParts.Length-1];
					}
				}
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("ChkMemberType",e);
			}
		}

		/// <summary>
		/// 次の列から型名を取ってくる（外部定義型）
		/// </summary>
		/// <param name="xn">XmlNode</param>
		/// <param name="strName">属性名</param>
		/// <param name="strReturn">型名</param>
		/// <returns>true:次の列から型名を取ってくるOK false:次の列から型名を取ってくるNG</returns>
		/// <remarks>なし</remarks>
		private bool GetAttributeType( XmlNode xn, string strName, ref string strReturn )
		{
			// Attributes are read in document order, and scanning stops at maxOccurs, so a name or
			// type written after it is not seen. The result is true only for a name match,
			// compared after ":n" is stripped from the searched name.
			try
			{
				bool flg = false;
				XmlAttributeCollection atcol = xn.Attributes;
				if( atcol == null ) return false;

				for( int i=0; i<atcol.Count; i++ )
				{
					string s_name = atcol.Item(i).Name;
					string s_value = atcol.Item(i).Value;
					if( s_name=="name" && RemoveArrayStr(strName) == s_value )
					{
						flg = true;
					}
					else if( s_name=="type" )
					{
						strReturn = s_value;
					}
					else if( s_name=="maxOccurs" )
					{
						break;
					}
				}
				return flg;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("GetAttributeType",e);
			}
		}

		/// <summary>
		/// 次の列から型名を取ってくる
		/// </summary>
		/// <param name="xn">XmlNode</param>
		/// <param name="strMember">メンバ変数</param>
		/// <param name="strReturn">型名</param>
		/// <returns>true:次の列から型名を取ってくるOK false:次の列から型名を取ってくるNG</returns>
		/// <remarks>なし</remarks>
		private bool GetAttributeType2( XmlNode xn, ref string strMember, ref string strReturn )
		{
			try
			{
				XmlAttributeCollection atcol = xn.Attributes;
				if( atcol == null ) return false;

				for( int i=0; i<atcol.Count; i++ )
				{
					string s_name  = atcol.Item(i).Name;
					string s_value = atcol.Item(i).Value;
					if( s_name=="name" )
					{
						strMember = strMember + "/" + s_value;
					}
					else if( s_name=="type" )
					{
						strReturn = s_value;
					}
					else if( s_name=="minOccurs" )
					{
						int intos = strMember.LastIndexOf('/');
						strMember = strMember.Insert(intos+1,"*");
					}
					else if( s_name=="maxOccurs" )
					{
						strMember = strMember + ":" + s_value;
						break;
					}
				}
				// Returns true whenever the node has an attribute collection, even if no name was
				// appended.
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("GetAttributeType2",e);
			}
		}

		/// <summary>
		/// 次の列のXmlNodeを取得
		/// </summary>
		/// <param name="xn">XmlNode</param>
		/// <returns>次の列のXmlNode</returns>
		/// <remarks>なし</remarks>
		private XmlNode GetNextXmlNode( XmlNode xn )
		{
			// Takes one step of a pre-order walk over the whole document: the first child, else
			// the next sibling, else the next sibling of the nearest ancestor that has one. It
			// returns null only after the last node. Because it never stops at the starting
			// subtree, each caller must test its own stop condition. Example: from a leaf that is
			// the last child of B, where B is followed by C, the step returns C.
			try
			{
				XmlNode parentNode = xn;
				XmlNode retNode = null;

				retNode = xn.FirstChild;
				if( retNode == null )
				{
					retNode = parentNode.NextSibling;
					if( retNode == null )
					{
						do
						{
							retNode = parentNode.ParentNode;
							if( retNode == null )
							{
								return null;
							}
							if( retNode.NextSibling != null )
							{
								return retNode.NextSibling;
							}
							parentNode = parentNode.ParentNode;
						} while( parentNode != null );
						return null;
					}
				}
				return retNode;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("GetNextXmlNode",e);
			}
		}

		/// <summary>
		/// Finds the member that follows the current last member inside its parent type, rewrites
		/// strMember to that sibling's path and returns its type. It tries the parent level first,
		/// then moves up one level for each i, so after the last member of a type it continues with
		/// the next member of the enclosing type. Returns null when no level yields a sibling.
		/// </summary>
		private string GetNextType( XmlNodeList xnLst, string strName, ArrayList wsdlParaLst, ArrayList typeList, ref string strMember )
		{
			try
			{
				string strValueType = null;
				string strOneNode = "";
				string[] strMemberParts = strMember.Split('/');
				string strtmpType = null;
				string strtmpLstMember = null;
				// The first typeList entry whose recorded path occurs inside strMember supplies an
				// alias. When a path segment equals the recorded last member name, the parent type
				// is looked up by the recorded type name instead of by the segment.
				foreach( TypeLstParameter tlp in typeList )
				{
					if( 0 <= strMember.IndexOf( tlp.StrMember ) )
					{
						strtmpLstMember = tlp.StrLstMember;
						strtmpType = tlp.StrType;
						break;
					}
				}

				//ここでstrMembersの中身の個数だけ繰り返す
				for( int i=0; 0 <= strMemberParts.Length-2-i; i++ )
				{
					if( strtmpType != null )
					{// Typeで始まる型名を持つクラス名の場合、"Type"を除外して比較
						if( RemoveArrayStr(RemoveAbbrStr(strMemberParts[strMemberParts.Length-2-i])) == RemoveArrayStr(RemoveAbbrStr(strtmpLstMember)) )
						{
							strOneNode = RemoveArrayStr(RemoveAbbrStr( strtmpType ));
						}
						else
						{// Typeで始まる型名を持つクラス名のクラス名およびそのサブクラスと認識できない場合も考慮
							strOneNode = RemoveArrayStr(RemoveAbbrStr( strMemberParts[strMemberParts.Length-2-i] ));
						}
					}
					else
					{// Typeで始まる型名を持つクラス名以外の場合
						strOneNode = RemoveArrayStr(RemoveAbbrStr( strMemberParts[strMemberParts.Length-2-i] )); 
					}

					bool flg = true;
					bool flg2 = false;
					XmlNode xn = null;
					// The definition of the parent type is searched backwards from the end of
					// xnLst; index 0 is never tested.
					for( int j=xnLst.Count-1; 0<j; j-- )
					{
						xn = xnLst.Item(j);
						if( xn == null )
						{
							return null;
						}
						else
						{
							// Matching uses each node's first attribute, whatever its name.
							if( GetOneAttribute(xn) == strOneNode )
							{
								flg2 = false;
								while( true )
								{
									XmlNode xnt = GetNextXmlNode( xn );
									if( xnt == null )
									{
										return null;
									}
									if( xnt.LocalName == "element" )
									{
										if( RemoveArrayStr(RemoveAbbrStr( strMemberParts[strMemberParts.Length-1-i])) == GetOneAttribute(xnt) )
										{
											// The node right after the matched element decides
											// what happens. An element there is the next member
											// and is returned at once. A complexType means the
											// matched element was the last member of its type.
											// Anything else, such as whitespace or a nested
											// simpleType, sets flg2, so that the next element met
											// later in the walk is taken as the sibling.
											xn = GetNextXmlNode(xnt);
											if( xn != null )
											{
												if( xn.LocalName == "element" )
												{
													string strMemberTemp = "";
													// strMemberTemp is rebuilt from the first Length-i-1
													// segments, which is the parent path at this level,
													// before the sibling is appended. Example:
													// "TypeOp/A/B" at i=0 gives "TypeOp/A", then
													// "TypeOp/A/C" for a following element C.
													for( int k=0; k<strMemberParts.Length-i-1; k++ )
													{
														if( strMemberTemp == "" ) strMemberTemp = strMemberParts[k];
														else strMemberTemp = strMemberTemp + "/" + strMemberParts[k];
													}
													if( GetAttributeType2( xn, ref strMemberTemp, ref strValueType ) )
													{
														strMember = strMemberTemp;
														return strValueType;
													}
												}
												else if( xn.LocalName == "complexType" )
												{
													flg = false;
													break;
												}
												else
												{
													flg2 = true;
												}
											}
										}
										else if( flg2 )
										{
											string strMemberTemp = "";
											for( int k=0; k<strMemberParts.Length-i-1; k++ )
											{
												if( strMemberTemp == "" ) strMemberTemp = strMemberParts[k];
												else strMemberTemp = strMemberTemp + "/" + strMemberParts[k];
											}
											if( GetAttributeType2( xnt, ref strMemberTemp, ref strValueType ) )
											{
												bool exist = false;
												// A candidate already in wsdlParaLst ends the search
												// at this level, so the walk does not revisit
												// recorded members; index 0 of wsdlParaLst is not
												// checked.
												for( int k=wsdlParaLst.Count-1; 0<k; k-- )
												{
													WsdlParameter wp = (WsdlParameter)wsdlParaLst[k];
													if( wp.StrMember == strMemberTemp )
													{
														exist = true;
														break;
													}
												}
												if( exist == false )
												{
													strMember = strMemberTemp;
													return strValueType;
												}
												j=0;
												break;
											}
										}
									}
									else if( xnt.LocalName == "complexType" )
									{
										// Meeting a complexType ends the walk at this level. flg
										// then stops the scan of xnLst, and the outer loop moves
										// one level up.
										flg = false;
										break;
									}
									xn = xnt;
								}
							}
							if( flg == false ) break;
						}
					}
				}
				// null tells ReWsdlMethod that no next member was found.
				return null;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("GetNextType",e);
			}
		}

		/// <summary>
		/// 柔軟に 列からWSDLﾊﾟﾗﾒｰﾀｶﾞｸを分解する
		/// </summary>
		/// <param name="xnLst">WSDLノードリスト</param>
		/// <param name="xn"></param>
		/// <param name="strCurMember"></param>
		/// <returns>WSDLパラメータ</returns>
		/// <remarks>なし</remarks>
		private WsdlParameter SetWsdlData( XmlNodeList xnLst, XmlNode xn, string strCurMember )
		{
			try
			{
				// Collects the facets of a simpleType into a WsdlParameter for strCurMember by
				// walking forward from xn, visiting xn itself first. Nodes before the first facet
				// are skipped, and the walk stops at the first non-facet node after a facet. If
				// the document ends first, the null node throws and the error is rethrown as an
				// SdkException.
				WsdlParameter wsdlPara = new WsdlParameter();
				wsdlPara.StrMember = strCurMember;

				XmlNode xnt = xn;
				XmlNode xn_next = null;
				bool bln = false;
				bool flg = true;
				while( true )
				{
					if( flg )
					{
						xn_next = xnt;
						flg = false;
					}
					else
					{
						xn_next = GetNextXmlNode( xnt );
					}
					if( xn_next.LocalName == "restriction" )
					{
						bln = true;
						// An "xs:" prefix is removed from the base type, so "xs:int" becomes
						// "int", the form that Compare and OverflowCheck test against.
						string strTemp = GetOneAttribute(xn_next).Replace("xs:","");
						// A base beginning with "Str" names another simple type in the schema. Its
						// definition is found in xnLst (searched from the end, index 0 excluded)
						// and parsed recursively, and the result is returned under the current
						// path. A base shorter than three characters makes Substring throw.
						if( strTemp.Substring(0,3) == "Str" )
						{
							for( int i=xnLst.Count-1; 0<i; --i )
							{
								XmlNode xntemp = xnLst.Item(i);
								string strtemp = GetOneAttribute(xntemp);
								if( strtemp == strTemp )
								{
									WsdlParameter wsdlPara2 = SetWsdlData( xnLst, xntemp, strCurMember );

									// When the restriction's first attribute is base, the length
									// and range facets written under this restriction replace
									// those of the referenced type. The type, enumeration and
									// pattern still come from the referenced type.
									if( IsOneAttributeBase( xn_next ) )
									{
										WsdlParameter wsdlPara3 = SetWsdlData( xnLst, GetNextXmlNode( xn_next ), strCurMember );
										wsdlPara2.Fixlen = wsdlPara3.Fixlen;
										wsdlPara2.Min = wsdlPara3.Min;
										wsdlPara2.Max = wsdlPara3.Max;
									}
									return wsdlPara2;
								}
							}
						}
						wsdlPara.StrValueType = strTemp;
					}
					else if( xn_next.LocalName == "enumeration" )
					{
						// An enumeration under a string, boolean or enum type makes the parameter
						// "enum". Under any other type the type is kept, and NumEnumflg makes
						// Compare test list membership instead of the Min and Max range.
						if( wsdlPara.StrValueType == "string"
							|| wsdlPara.StrValueType == "boolean"
							|| wsdlPara.StrValueType == "enum" )
						{
							wsdlPara.StrValueType = "enum";
						}
						else
						{
							wsdlPara.NumEnumflg = true;
						}
						bln = true;
						wsdlPara.ArEnumBoolLst.Add( GetOneAttribute( xn_next ) );
					}
					else if( xn_next.LocalName == "pattern" )
					{
						bln = true;
						string s_value = GetOneAttribute( xn_next );
						// A pattern of exactly "true" or "false" is stored as an allowed value,
						// not as a regular expression, so such a restriction is checked by list
						// membership.
						if( s_value == "true" || s_value == "false" )
						{
							wsdlPara.ArEnumBoolLst.Add( s_value );
						}
						else
						{
							wsdlPara.StrPattern = s_value;
						}
					}
					else if( xn_next.LocalName == "minLength" || xn_next.LocalName == "minInclusive" )
					{
						bln = true;
						// Length and inclusive bounds share the Min and Max fields. Compare reads
						// them as lengths for strings and as numeric bounds for other types.
						wsdlPara.Min = GetOneAttribute( xn_next );
					}
					else if( xn_next.LocalName == "maxLength" || xn_next.LocalName == "maxInclusive" )
					{
						bln = true;
						wsdlPara.Max = GetOneAttribute( xn_next );
					}
					else if( xn_next.LocalName == "length" )
					{
						bln = true;
						// A length facet sets Fixlen, which StrMinMaxCheck treats as an exact
						// length that overrides Min and Max. A value that is not a whole number
						// makes Convert.ToInt64 throw.
						wsdlPara.Fixlen = Convert.ToInt64( GetOneAttribute( xn_next ) );
					}
					else if( bln ) break;
					xnt = xn_next;
				}
				return wsdlPara;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("SetWsdlData",e);
			}
		}

		/// <summary>
		/// Returns true only when the node's first attribute is named "base"; later attributes are
		/// never examined.
		/// </summary>
		private bool IsOneAttributeBase( XmlNode xn )
		{
			try
			{
				if( xn == null ) return false;

				XmlAttributeCollection atcol = xn.Attributes;
				if( atcol == null ) return false;

				for( int i=0; i<atcol.Count; i++ )
				{
					string s_name = atcol.Item(i).Name;
					if( s_name=="base" )
					{
						return true;
					}
					break;
				}
				return false;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsOneAttributeBase",e);
			}
		}

		/// <summary>
		/// Returns the value of the first attribute, whatever its name. It gives null for a null
		/// node or a node without an attribute collection, such as a text node, and "" when the
		/// collection is empty. Many lookups in this class compare names through it, so they depend
		/// on the name attribute being written first.
		/// </summary>
		private string GetOneAttribute( XmlNode xn )
		{
			try
			{
				if( xn == null ) return null;

				string retStr ="";
				XmlAttributeCollection atcol = xn.Attributes;
				if( atcol == null ) return null;

				for( int i=0; i<atcol.Count; ++i )
				{
					string s_value = atcol.Item(i).Value;
					retStr = s_value;
					break;
				}
				return retStr;

			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("GetOneAttribute",e);
			}
		}

		/// <summary>
		/// 対象オペレーション取得
		/// </summary>
		/// <param name="xdd">WSDLドキュメント</param>
		/// <param name="OperationName">アプリケーションメソッド名</param>
		/// <returns>対象オペレーション</returns>
		/// <remarks>なし</remarks>
		private XmlNodeList GetOperationNameNode( XmlDataDocument xdd, string OperationName )
		{
			try
			{
				// Returns the child list of the parent of the first node that has any attribute
				// value equal to the operation name. If no node matches, the walk runs off the end
				// of the document and the null access below throws, which is rethrown as an
				// SdkException.
				XmlNode xn = xdd.FirstChild;
				if( xn == null ) return null;

				while( true )
				{
					XmlNode xn_next = GetNextXmlNode( xn );
					XmlAttributeCollection atcol = xn_next.Attributes;
					if( atcol != null )
					{
						for( int i=0; i<atcol.Count; i++ )
						{
							string s_name = atcol.Item(i).Name;
							string s_value = atcol.Item(i).Value;
							if( s_value == OperationName )
							{
								return xn_next.ParentNode.ChildNodes;
							}
						}
					}
					xn = xn_next;
				}

			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("GetOperationNameNode",e);
			}
		}


		/// <summary>
		/// 対象オペレーション取得
		/// </summary>
		/// <param name="xd">WSDLドキュメント</param>
		/// <param name="operationName">アプリケーションメソッド名</param>
		/// <returns>対象オペレーション</returns>
		/// <remarks>なし</remarks>
		private XmlNode GetOperationNameNode( XmlDocument xd, string operationName )
		{
			// Returns the first node after the document's first child whose LocalName equals the
			// operation name, ignoring namespaces, or null when there is none.
			try
			{
				XmlNode xn = xd.FirstChild;
				if( xn == null )
				{
					return null;
				}
				while( true )
				{
					xn = GetNextXmlNode( xn );
					if( xn == null ) break;
					if( xn.LocalName == operationName )
					{
						return xn;
					}
				}
				return null;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("GetOperationNameNode",e);
			}
		}

		/// <summary>
		/// メッセージリスト取得
		/// </summary>
		/// <param name="param">OperationName名のXmlNodeリスト</param>
		/// <param name="OperationName">アプリケーションメソッド名</param>
		/// <param name="arMessageLst">アプリケーションメソッドメッセージリスト</param>
		/// <returns>アプリケーションメソッドメッセージリスト</returns>
		/// <remarks>なし</remarks>
		private bool MessageToLst( XmlDocument param, string OperationName, ref ArrayList arMessageLst )
		{
			// メッセージリストとは
			// ベタメンバーのみのリスト
			// 例：RootNode/Node/【Enable,”0”】　（[]はひとまとまり）

			try
			{
				// The walk starts at the operation node and runs in document order to the end of
				// the document, not only through the operation's subtree.
				ArrayList arLst = new ArrayList();
				XmlNode paramXmlNode = GetOperationNameNode( param, OperationName );
				XmlNode xn = paramXmlNode;
				while( true )
				{
					XmlNode xn_next = GetNextXmlNode( xn );
					if( null == xn_next)
					{
						break;
					}

					// An empty InnerXml selects text nodes and empty elements, the leaves that
					// carry values. Elements with children are skipped, because their paths come
					// from their leaves.
					if( xn_next.InnerXml == "" )
					{
						MsgParameter msgPara = CreateMsgParameter( xn_next, OperationName );
						if( msgPara != null )
						{
							arLst.Add( msgPara );
						}
					}
					xn = xn_next;
				}
				arMessageLst = arLst;
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("MessageToLst",e);
			}
		}

		/// <summary>
		/// メッセージリスト取得
		/// </summary>
		/// <param name="xn"></param>
		/// <param name="OperationName">アプリケーションメソッド名</param>
		/// <returns>項目差付き要素名</returns>
		/// <remarks>なし</remarks>
		private MsgParameter CreateMsgParameter( XmlNode xn, string OperationName )
		{
			try
			{
				string strValue = xn.InnerText; //値取得

				string strMember = OperationName;
				//メッセージからメンバ変数リスト作る
				ArrayList arrLst = new ArrayList();
				XmlNode pXn = xn;
				// For a text node, the path is built from its parent element, so the value's
				// element is the last segment; an empty element is used as it is, with value "".
				// Example: <Op><Head><Id>7</Id></Head></Op> gives "Op/Head/Id" with value "7".
				if( pXn.InnerText != "" )
				{
					pXn = pXn.ParentNode;
				}
				while( true )
				{
					// Climbing stops at the first ancestor named after the operation. The
					// operation segment comes from the initial value of strMember, and the
					// segments collected bottom-up are appended in reverse order.
					if( pXn.LocalName == OperationName ) break;

					int number =0;
					string s_number ="";
					// A repeated element gets its position in a run of same-named adjacent
					// siblings, counted from 0, so two <Item> elements in a row become "Item:0"
					// and "Item:1".
					if( CheckEqualLocalNameNode( pXn, ref number ) == 1 )
					{//要素がかぶってた場合
						s_number = ":" + Convert.ToInt32(number);
					}
					arrLst.Add( pXn.LocalName + s_number );
					pXn = pXn.ParentNode;
				}

				for( int i=arrLst.Count-1; 0<=i; i-- )
				{
					strMember = strMember  + "/" + (string)arrLst[i];
				}

				if( strMember != OperationName )
				{
					return new MsgParameter( strMember, strValue);
				}
				// null arises only when the leaf is the operation element itself, which leaves no
				// segment below it.
				return null;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("CreateMsgParameter",e);
			}
		}

		/// <summary>
		/// LocalName名称エラーチェック
		/// </summary>
		/// <param name="xn"></param>
		/// <returns>-1:存在しません、0:NEXTも前もかぶってない、1:かぶってる</returns>
		/// <remarks>なし</remarks>
		private int CheckEqualLocalNameNode( XmlNode xn, ref int number )
		{
			try
			{
				// Only the immediate next and previous siblings are compared, so a name repeated
				// with another element in between is not treated as repeated. The result is 1 with
				// number set, otherwise 0.
				if( xn.NextSibling != null  )
				{
					if( xn.NextSibling.LocalName == xn.LocalName  )
					{
						if( GetPreCnt( xn, ref number ) == false )
						{
							return -1;
						}
						return 1;
					}
					else if( xn.PreviousSibling != null )
					{
						if( xn.PreviousSibling.LocalName == xn.LocalName  )
						{
							if( GetPreCnt( xn, ref number ) == false )
							{
								return -1;
							}
							return 1;
						}
					}
				}
				else if( xn.PreviousSibling != null )
				{
					if( xn.PreviousSibling.LocalName == xn.LocalName  )
					{
						if( GetPreCnt( xn, ref number ) == false )
						{
							return -1;
						}
						return 1;
					}
				}
				return 0;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("CheckEqualLocalNameNode",e);
			}
		}

		/// <summary>
		/// LocalName名称エラーｶｳﾝﾄ取得
		/// </summary>
		/// <param name="xn"></param>
		/// <param name="number"></param>
		/// <returns>Bool型</returns>
		/// <remarks>なし</remarks>
		private bool GetPreCnt( XmlNode xn, ref int number  )
		{
			try
			{
				// Counts consecutive previous siblings with the same LocalName, so the first of a
				// run gets 0. Always returns true.
				XmlNode non = xn;
				int cnt=0;
				while( true )
				{
					if( non.PreviousSibling != null && non.PreviousSibling.LocalName == xn.LocalName  )
					{
						cnt++;
					}
					else
					{
						number = cnt;
						break;
					}
					non = non.PreviousSibling;
				}
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("GetPreCnt",e);
			}
		}

		/// <summary>
		/// メッセージ、Wsdlからリクエストリストを作成
		/// </summary>
		/// <param name="arMessageLst">メッセージリスト</param>
		/// <param name="arWsdlLst">WSDLリスト</param>
		/// <param name="alRequiredLst">項目リスト</param>
		/// <returns>bool型</returns>
		/// <remarks>なし</remarks>
		private bool CreateRequiredLst( ArrayList arMessageLst, ArrayList arWsdlLst, ref ArrayList alRequiredLst )
		{
			try
			{
				// arrLst gathers each message path with its parent and grandparent paths, skipping
				// ones already present. arrPrevMemberLst gathers message paths whose last segment
				// carries ":n".
				ArrayList arrLst = new ArrayList();
				ArrayList arrPrevMemberLst = new ArrayList();

				string strPrevMember ="";

				//メッセージ階層リスト作成
				foreach( MsgParameter mp in arMessageLst )
				{
					//配列検出
					string strTemp ="";
					int intos = mp.StrMember.LastIndexOf('/');
					if( 0 <= intos )
					{//最後のスラッシュ位置から最後の要素取得
						// strTemp keeps the leading "/"; for example, "Op/Item:1" gives "/Item:1".
						strTemp = mp.StrMember.Substring(intos,mp.StrMember.Length-intos);
					}
					if( 0 <= strTemp.IndexOf(":") )
					{//配列要素は無理やりデータ入力値として検査対象にはいる
						arrPrevMemberLst.Add( mp.StrMember );


					}

					// Message paths always contain a "/", because CreateMsgParameter only returns
					// paths longer than the operation name; removeStr is the parent path.
					string removeStr = mp.StrMember.Substring(0, mp.StrMember.LastIndexOf('/') );

					//チェック1
					//前にあったものは検査しない
					bool same = false;
					foreach( string str in arrLst )
					{
						if( str == removeStr )
						{
							same = true;
							break;
						}
					}

					if( same == false )
					{
						arrLst.Add( removeStr );

						string changeStr = removeStr;
						int intos2 = changeStr.LastIndexOf('/');
						if( 0 <= intos2 )
						{
							// changeStr is the grandparent path, added once in the same way as the
							// parent.
							changeStr = changeStr.Substring(0, intos2 );
							same = false;
							//チェック2
							//前にあったものは検査しない
							if( 0<arrLst.Count )
							{
								for( int j=arrLst.Count-1; 0<=j; j-- )
								{
									string str = (string)arrLst[j];
									if( str == changeStr )
									{
										same = true;
										break;
									}
								}
								if( same == false )
								{
									arrLst.Add( changeStr );
									same = false;
								}
							}
						}
					}

					//チェック3
					//前にあったものは検査しない
					if( same )
					{
						same = false;
						foreach( string str in arrLst )
						{
							if( str == mp.StrMember )
							{
								same = true;
								break;
							}
						}
					}

					if( same == false )
					{
						arrLst.Add( mp.StrMember );
					}

				}

				//リクエストリスト作成
				ArrayList arrRemoveNameLst = new ArrayList();
				for( int i=0; i<arWsdlLst.Count; i++ )
				{
					WsdlParameter wp = (WsdlParameter)arWsdlLst[i];
					// A "*" marks an optional element in a WSDL path. Entries whose leaf is itself
					// optional are skipped: the last "*" must lie before the final "/" and not
					// directly after it, so only an ancestor is optional.
					int intwsdl = wp.StrMember.LastIndexOf('*');//* を目印に
					if( 0 <= intwsdl )
					{
						if( intwsdl<wp.StrMember.LastIndexOf('/') && intwsdl-1 != wp.StrMember.LastIndexOf('/') )//文字的にオブジェクトのメンバー要素の*は対象外なのでここで除去
						{
							string WsdlFix = wp.StrMember.Substring(0,wp.StrMember.LastIndexOf('/'));
							foreach( string str in arrLst )
							{//そのパラメータ名を含む場所へ行く
								if( RemoveArrayStr(RemoveAbbrStr(WsdlFix)) == RemoveArrayStr("Type" + str) )
								{
									alRequiredLst.Add( str + wp.StrMember.Substring(wp.StrMember.LastIndexOf('/'),wp.StrMember.Length-wp.StrMember.LastIndexOf('/')) );
									// arrRemoveNameLst stays index-aligned with alRequiredLst. It
									// holds the WSDL form of each added path, or "" for
									// unconditional entries.
									arrRemoveNameLst.Add( WsdlFix + wp.StrMember.Substring(wp.StrMember.LastIndexOf('/'),wp.StrMember.Length-wp.StrMember.LastIndexOf('/')) );
								}
							}
						}
					}
					else
					{
						// Entries with no "*" at all are always required. Dropping the first four
						// characters turns the WSDL root segment into message form, the reverse of
						// the "Type" that InValidLst prefixes to message paths. Example:
						// "TypeOp/Id" becomes "Op/Id".
						alRequiredLst.Add( wp.StrMember.Remove(0,4) );
						arrRemoveNameLst.Add( "" );

					}
				}

				ArrayList exceptStrList = new ArrayList();

				//メッセージで作成したリストへの参照
				foreach( string InfolistElement in arrPrevMemberLst )
				{
					string[] strPrevElements = InfolistElement.Split('/');
					// strElement is the repeated path without its ":n", for example "Op/Val" from
					// "Op/Val:1".
					string strElement = InfolistElement.Substring( 0, InfolistElement.LastIndexOf(":") );

					//リスト作成
					bool startFlg = true;
					for( int j=0; j<alRequiredLst.Count; j++ )
					{
						string str = (string)alRequiredLst[j];
						string[] strElements = ((string)arrRemoveNameLst[j]).Split('/');
						// If the WSDL form of a required entry has a "*" at a depth below the
						// repeated element, startFlg turns false and stays false, which ends the
						// scan of the remaining required entries for this repeated element.
						for( int k=strPrevElements.Length; k<strElements.Length; k++ )
						{
							if( 0 <= strElements[k].IndexOf("*") )
							{
								startFlg = false;
								break;
							}
						}
						if( startFlg == false )
						{
							break;
						}

						// A required entry that contains strElement gets an indexed copy. For
						// "Op/Val:1" and the required entry "Op/Val", the last "/" lies inside
						// strElement, so the copy is just "Op/Val:1", and each occurrence must
						// then match on its own.
						if( 0 <= str.IndexOf(strElement))
						{

							strPrevMember = InfolistElement;
							if(strElement.Length < str.LastIndexOf("/"))
							{
								strPrevMember = strPrevMember + str.Substring(str.LastIndexOf("/") , str.Length-str.LastIndexOf("/"));
							}


							// Only a repeat of the last added entry is filtered here. The loop
							// below drops any entry already in alRequiredLst, including ones it
							// has just added.
							if( 0<=exceptStrList.Count-1 && Convert.ToString( exceptStrList[exceptStrList.Count-1] ) != strPrevMember )
							{
								exceptStrList.Add( strPrevMember );
							}
							else if( 0 > exceptStrList.Count-1 )
							{
								exceptStrList.Add( strPrevMember );
							}
						}



					}
				}

				foreach( string exceptElement in exceptStrList )
				{
					bool same = false;
					foreach( string requiredElement in alRequiredLst )
					{
						if( exceptElement == requiredElement )
						{
							same = true;
						}
					}

					if( same == false )
					{
						alRequiredLst.Add( exceptElement );
					}
				}

				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("CreateRequiredLst",e);
			}
		}


		/// <summary>
		/// 妥当性チェック
		/// </summary>
		/// <param name="arMessageLst">メッセージリスト</param>
		/// <param name="arWsdlLst">WSDLリスト</param>
		/// <param name="alErrorLst">エラー項目リスト</param>
		/// <returns>bool型</returns>
		/// <remarks>なし</remarks>
		private bool InValidLst( ArrayList arMessageLst, ArrayList arWsdlLst, ref ArrayList alErrorLst )
		{
			try
			{
				ArrayList alLst = new ArrayList();

				//リクエストリストとメッセージリストから比較用リスト作る
				ArrayList alRequiredLst = new ArrayList();
				// alRequiredLst holds message-form paths that must appear. Each matching message
				// entry removes one of them, and whatever remains at the end is reported as
				// missing.
				if( !CreateRequiredLst( arMessageLst, arWsdlLst, ref alRequiredLst ) ) return false;

				int wsdlHitCnt = 0;

				//比較
				foreach( MsgParameter mpm in arMessageLst )
				{
					//メッセージリストのリクエストを省いていく
					//アンパサンドのついたものは省かない
					foreach( string requstElement in alRequiredLst )
					{
						// An exact match removes the entry. Otherwise an entry without ":" also
						// matches the message path with its ":n" removed, so "Op/Val" is satisfied
						// by "Op/Val:0". Only the first match is removed, and the loop exits right
						// after Remove.
						if( mpm.StrMember == requstElement )
						{
							alRequiredLst.Remove( requstElement );
							break;
						}else if( (requstElement.IndexOf(":") < 0 ) && ( RemoveArrayStr(mpm.StrMember) == requstElement ) )
						{
							alRequiredLst.Remove( requstElement );
							break;
						}
					}

					bool miss = false;
					bool wsdlHit = false;
					// The WSDL search starts at the index of the previous hit and wraps around,
					// testing each entry once. An empty WSDL list makes the first index access
					// throw.
					int wsdlIndex = wsdlHitCnt;

					do
					{
						WsdlParameter wp = (WsdlParameter)arWsdlLst[wsdlIndex];
						
						//TypeがついてままなのでTypeを無視したマッチングしなくてはいけない
						//あとMulti対応でメッセージ上は特定されない
						if( "Type"+RemoveArrayStr(mpm.StrMember) == RemoveArrayStr(RemoveAbbrStr(wp.StrMember)) )
						// シリアライズするクラス名の先頭に”Type”を付加するルールを考慮し
						//　WSDLに登場するタグ名ーであるメッセージ要素の先頭に”Type”を付加して比較するようにした。
						{
							wsdlHit = true;
							ErrorCodeList errorCode = ErrorCodeList.DataVersionError;//比較失敗の原因によって変わる
							// Compare can also rewrite mpm.StrMember, so the error is filed under
							// the path it leaves.
							if( Compare( mpm, wp, ref errorCode ) == false )
							{
								mpm.ErrorCode = errorCode;
								alLst.Add( mpm );
							}
							wsdlHitCnt = wsdlIndex;
							break;
						}

						if( arWsdlLst.Count <= ++wsdlIndex )
						{
							miss = true;
							wsdlIndex = 0;
						}


					} while( ( miss && wsdlHitCnt <= wsdlIndex ) == false );

					//メッセージ　入力パラメータ　が不正のリクエストリストにありませんでした
					if( wsdlHit == false )
					{
						// A message element with no WSDL counterpart is reported as
						// NonWsdlElement.
						mpm.ErrorCode = ErrorCodeList.NonWsdlElement;
						alLst.Add( mpm );
					}
				}

				//比較がすべて終わった時点でリクエストリストに残っているものは
				//「絶対に必要なのにメッセージにありませんでした」

				ArrayList alNewLst = new ArrayList(alRequiredLst);

				// alNewLst mixes the remaining required paths with the failing message paths so
				// that Sort orders both kinds together; for strings, ArrayList.Sort uses the
				// default culture-aware comparer.
				foreach( MsgParameter mp in alLst )
				{
					//混ぜる
					alNewLst.Add( mp.StrMember );
				}

				foreach( string str in alRequiredLst )
				{

					// Required paths that were never matched become NonXmlElement errors.
					alLst.Add( new MsgParameter( str, ErrorCodeList.NonXmlElement ) );
				}

				//ソートする
				alNewLst.Sort();

				//ソート済みの要素名の順にエラーであるMsgParameterを並び替える
				foreach( string strNew in alNewLst )
				{
					// Errors are emitted in the sorted order of their paths. An error whose path
					// occurs twice in alNewLst is emitted once for each occurrence.
					foreach( MsgParameter mpe in alLst )
					{
						if( strNew == mpe.StrMember  )
						{
							alErrorLst.Add( mpe );
						}
					}
				}// ソート並び替え完了

				// After sorting, a parent path comes right before its children. An entry is
				// dropped when the next entry's path contains it followed by "/", so "Op/A" before
				// "Op/A/B" leaves only "Op/A/B". i advances only when nothing is removed, so a
				// chain of parents collapses into the deepest path.
				for(int i=0;i<alErrorLst.Count-1;)
				{

					MsgParameter nextmpe = (MsgParameter) alErrorLst[i+1];    //次の要素
					MsgParameter mpe = (MsgParameter) alErrorLst[i]; 
	
					if(0<=nextmpe.StrMember.IndexOf(mpe.StrMember + "/")) //次の要素を含んだ文字列なら、、
					{
					alErrorLst.RemoveAt(i); //その親を消す
					}else
					{
					i++;
					}
				}

				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("InValidLst", e);
			}
		}


		/// <summary>
		/// ArrayStr文字列から「*」を削除
		/// </summary>
		/// <param name="strMember">要素名</param>
		/// <returns>「*」が削除された要素名</returns>
		/// <remarks>なし</remarks>
		private string RemoveAbbrStr( string strMember )
		{
			try
			{
				// Removes every "*", the optional marker, so "*Item:5" becomes "Item:5".
				return strMember.Replace( "*", "" );
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("RemoveAbbrStr",e);
			}
		}


		/// <summary>
		/// ArrayStr文字列から「:33」などを削除
		/// </summary>
		/// <param name="strMember">要素名</param>
		/// <returns>「:33」が削除された要素名</returns>
		/// <remarks>なし</remarks>
		private string RemoveArrayStr( string strMember )
		{
			try
			{
				// Each ":" starts a span that is deleted up to the next "/" or the end of the
				// string, so "TypeOp/List:5/Val:0" becomes "TypeOp/List/Val". Any colon counts,
				// not only one followed by digits.
				string strReturn = strMember;

				while(true)
				{
					int start = strReturn.IndexOf(":");
					if( 0 > start)
					{
						break;
					}

					int next = strReturn.IndexOf("/",start);
					if( 0 > next)
					{
						next = strReturn.Length;
					}
					strReturn = strReturn.Remove( start,(next-start) );
				}
				return strReturn;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("RemoveArrayStr",e);
			}
		}


		/// <summary>
		/// 比較リストの中に詳細要素があるかどうかを見る
		/// </summary>
		/// <param name="mp">項目差付き要素名</param>
		/// <param name="wp"></param>
		/// <param name="errorCode">エラーコードリスト</param>
		/// <returns>bool型</returns>
		/// <remarks>なし</remarks>
		private bool Compare( MsgParameter mp, WsdlParameter wp, ref ErrorCodeList errorCode )
		{
			try
			{
				string newMember ="";
				// A non-empty newMember from ArraySizeCheck replaces the message path whether or
				// not the check passed, so later errors refer to the rewritten path.
				if( ArraySizeCheck( wp.StrMember, mp.StrMember, ref newMember ) == false )
				{
					if( newMember != "" )
					{
						mp.StrMember = newMember;
					}
					errorCode = ErrorCodeList.ArrayError;
					return false;
				}
				else
				{
					if( newMember != "" )
					{
						mp.StrMember = newMember;
					}
				}

				// The switch is on the WSDL base type, with any "xs:" already removed. Every type
				// other than string, enum and boolean is treated as numeric.
				switch( wp.StrValueType )
				{
					// Example: with Min "2", Max "5" and Fixlen 0, the value "abcdef" fails with
					// LengthError because 6 > 5. With Fixlen 4, only a length of 4 passes.
					case "string":
						//ｽﾄﾘﾝｸﾞ文字列最大 最小 固定桁数
						if( StrMinMaxCheck( mp.StrValue.Length, wp.Min, wp.Max, wp.Fixlen ) == false )
						{
							errorCode =ErrorCodeList.LengthError;
							return false;
						}
						//ｽﾄﾘﾝｸﾞ文字列
						if( StringCheck( mp.StrValue, wp.StrPattern ) == false )
						{
							errorCode =ErrorCodeList.InvalidChar;
							return false;
						}
						break;
				case "enum":
				// The value must equal one of the collected enumeration or pattern values exactly,
				// case included, so "True" fails against "true".
				case "boolean":
						//bool型とenum型の値群
						if( EnumBoolCheck( mp.StrValue, wp.ArEnumBoolLst ) == false )
						{
							errorCode = ErrorCodeList.NoExist;
							return false;
						}
						break;
					// An empty value fails as NumericFormatError before any range test. A value
					// that is not a number is reported as Overflow, because OverflowCheck swallows
					// the conversion error.
					default:
						//数値型
						//1 byte符号付 0x80 ｜ -128    |    127 ||　1 byte符号なし | 0x00 ||    0   |    255
						//2 byte符号付 0x8000 ｜ -32768 |  32767  ||　2 byte符号なし| 0x0000||    0   |  65535
						//4 byte符号付 0x80000000 ｜ -2147483648 | 2147483647 ||　4 byte符号なし |0x00000000||       0    |   4294967295
						//8 byte符号付 8000000000000000||-9223372036854775808  |  9223372036854775807||8 byte符号なし|0000000000000000||　          0    | 18446744073709551615
						//float 
						//double
						//decimal
						if( mp.StrValue == "" || mp.StrValue == null )
						{
							errorCode = ErrorCodeList.NumericFormatError;
							return false;
						}
						else if( OverflowCheck( wp.StrValueType, mp.StrValue ) == false )
						{
							errorCode = ErrorCodeList.Overflow;
							return false;
						}

						// NumEnumflg selects list membership for numeric enumerations; otherwise
						// Min and Max are compared as decimals. Example: Min "1", Max "12" and
						// value "13" give MaxError.
						if( wp.NumEnumflg == false )
						{
							//数値　最大 最小
							if( IsMinDecimal( mp.StrValue, wp.Min ) == false )
							{
								errorCode = ErrorCodeList.MinError;
								return false;
							}
							if( IsMaxDecimal( mp.StrValue, wp.Max ) == false )
							{
								errorCode = ErrorCodeList.MaxError;
								return false;
							}
						}
						else
						{
							//数値　enum型
							if( EnumBoolCheck( mp.StrValue, wp.ArEnumBoolLst ) == false )
							{
								errorCode = ErrorCodeList.NoExist;
								return false;
							}
						}
						break;
				}
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("Compare",e);
			}
		}


		/// <summary>
		/// ｵｰﾊﾞｰﾌﾛｰのﾁｪｯｸ
		/// 1 byte符号付 |0x80 ｜ -128 |  127|
		/// 1 byte符号なし | 0x00 ||    0   |    255
		/// 2 byte符号付　|0x8000 ｜ -32768 |  32767
		/// 2 byte符号なし | 0x0000||    0   |  65535
		/// 8 byte符号付　|8000000000000000||-9223372036854775808  |  9223372036854775807
		/// 8 byte符号なし|0000000000000000||　          0    | 18446744073709551615
		/// </summary>
		/// <param name="type"></param>
		/// <param name="strValue"></param>
		/// <returns></returns>
		private bool OverflowCheck( string type, string strValue )
		{
			// Each listed type is range-checked as a decimal against fixed bounds; for example,
			// "300" fails for "unsignedByte" because it exceeds 255.
			try
			{
				// Types not listed here, such as double, always pass this step.
				switch( type )
				{
					case "unsignedShort":
						if( IsType_UnsignedShort( strValue ) == false )
						{
							return false;
						}
						break;
					case "short":
						if( IsType_Short( strValue ) == false )
						{
							return false;
						}
						break;
					case "unsignedLong":
						if( IsType_UnsignedLong( strValue ) == false )
						{
							return false;
						}
						break;
					case "long":
						if( IsType_Long( strValue ) == false )
						{
							return false;
						}
						break;
					case "unsignedByte":
						if( IsType_UnsignedByte( strValue ) == false )
						{
							return false;
						}
						break;
					case "byte":
						if( IsType_Byte( strValue ) == false )
						{
							return false;
						}
						break;
					case "int":
						if( IsMinMaxDecimal( strValue, "-2147483648", "2147483647" ) == false )
						{
							return false;
						}
						break;
					case "unsignedInt":
						if( IsMinMaxDecimal( strValue, "0", "4294967295" ) == false )
						{
							return false;
						}
						break;
					case "float":
						if( IsType_Float( strValue ) == false )
						{
							return false;
						}
						break;
					case "decimal":
						if( IsType_Decimal( strValue ) == false )
						{
							return false;
						}
						break;
				}
				return true;
			}
			catch
			{
				// Any exception from the helpers is reported as false, including the SdkException
				// they wrap around a failed conversion, so "abc" for "int" lands here.
				return false;
			}
		}



		/// <summary>
		/// 文字列ﾊﾟﾀｰﾝﾁｪｯｸ
		/// </summary>
		/// <param name="mp"></param>
		/// <param name="wp"></param>
		/// <returns></returns>
		private bool StringCheck( string mp, string wp )
		{
			try
			{
				// A null pattern means there is no pattern facet, and the value passes.
				if( wp == null ) return true;

				// The facet is wrapped in ^ and $ so that it has to cover the whole value:
				// "[0-9]{3}" accepts "123" but not "1234".
				Match mat = Regex.Match( mp, "^" + wp + "$" );
				return mat.Success;

			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("StringCheck",e);
			}
		}


		/// <summary>
		/// 文字数範囲ﾁｪｯｸ
		/// </summary>
		/// <param name="mp"></param>
		/// <returns></returns>
		private bool StrMinMaxCheck( long mp, string min, string max, long fix )
		{
			try
			{
				// A Fixlen of 0 means there is no length facet. Any other value demands exactly
				// that length and ignores Min and Max.
				if( fix != 0  )
				{
					if( mp != fix )
					{
						return false;
					}
					return true;
				}

				// A missing minimum defaults to 0, and a missing maximum sets no upper limit.
				int sMin =0;
				int sMax =int.MaxValue;
				if( min != "" && min != null )
				{
					// Min and Max are parsed as Int32, so a facet that is not an integer throws
					// and is rethrown wrapped.
					sMin = Convert.ToInt32( min );
				}
				if( max != "" && max != null )
				{
					sMax = Convert.ToInt32( max );
				}
				if( mp < sMin )
				{
					return false;
				}
				else if( sMax < mp )
				{
					return false;
				}
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("StrMinMaxCheck",e);
			}
		}

		/// <summary>
		/// ENUMﾁｪｯｸ
		/// </summary>
		/// <param name="wpLst"></param>
		/// <returns></returns>
		private bool EnumBoolCheck( string mp, ArrayList wpLst )
		{
			try
			{
				// An empty list rejects every value.
				foreach( string str in wpLst )
				{
					if( str == mp )
					{
						return true;
					}
				}
				return false;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("EnumBoolCheck",e);
			}
		}

		/// <summary>
		/// 数値境界ﾁｪｯｸ
		/// </summary>
		/// <param name="strValue"></param>
		/// <param name="strWSDLMinValue"></param>
		/// <param name="strWSDLMaxValue"></param>
		/// <returns></returns>
		private bool IsMinMaxDecimal( string strValue, string strWSDLMinValue, string strWSDLMaxValue )
		{
			try
			{
				// Both bounds must hold; a null or empty bound lets that side pass.
				if( IsMinDecimal( strValue, strWSDLMinValue ) == false )
				{
					return false;
				}
				return IsMaxDecimal( strValue, strWSDLMaxValue );
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsMinMaxDecimal",e);
			}
		}

		/// <summary>
		/// 数値境界最小ﾁｪｯｸ
		/// </summary>
		/// <param name="strValue"></param>
		/// <param name="strWSDLMinValue"></param>
		/// <returns></returns>
		private bool IsMinDecimal( string strValue, string strWSDLMinValue )
		{
			try
			{
				decimal sMinValue =0;
				decimal sMyMinValue =0;
                                
				// With no minimum, both values stay 0 and the test passes without parsing the
				// value. The value is read with Convert.ToDecimal in the current culture, while
				// the bound is parsed with the invariant culture and NumberStyles.Any. Example:
				// minimum "10" with value "9.5" fails.
				if( strWSDLMinValue != "" && strWSDLMinValue != null )
				{
					sMyMinValue = Convert.ToDecimal( strValue );
					sMinValue = decimal.Parse(strWSDLMinValue, System.Globalization.NumberStyles.Any
                                                                 , System.Globalization.NumberFormatInfo.InvariantInfo);
				}
				if( sMyMinValue < sMinValue )
				{
					return false;
				}
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsMinDecimal",e);
			}
		}

		/// <summary>
		/// 数値境界最大ﾁｪｯｸ
		/// </summary>
		/// <param name="strValue"></param>
		/// <param name="strWSDLMaxValue"></param>
		/// <returns></returns>
		private bool IsMaxDecimal( string strValue, string strWSDLMaxValue )
		{
			try
			{
				decimal sMaxValue =0;
				decimal sMyMaxValue =0;
				// Works like IsMinDecimal: with no maximum, 0 > 0 is false and the value passes,
				// while maximum "255" with value "256" fails.
				if( strWSDLMaxValue != "" && strWSDLMaxValue != null )
				{
					sMyMaxValue = Convert.ToDecimal( strValue );
					sMaxValue = decimal.Parse(strWSDLMaxValue, System.Globalization.NumberStyles.Any
						, System.Globalization.NumberFormatInfo.InvariantInfo);
				}
				if( sMyMaxValue > sMaxValue )
				{
					return false;
				}
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsMaxDecimal",e);
			}
		}

		/// <summary>
		/// 符号付き1バイト整数型
		/// </summary>
		/// <param name="strValue">変更する文字列</param>
		/// <returns>1:true 0:false</returns>
		private bool IsType_Byte( string strValue )
		{
			try
			{
				// For text that is not numeric, Convert.ToDecimal throws before the range test and
				// the exception is rethrown wrapped. Numeric values are accepted from -128 through
				// 127.
				Convert.ToDecimal( strValue );
				return IsMinMaxDecimal( strValue, "-128", "127" );
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsType_Byte",e);
			}
		}


		/// <summary>
		/// 符号なし1バイト整数型
		/// </summary>
		/// <param name="strValue">変更する文字列</param>
		/// <returns>1:true 0:false</returns>
		private bool IsType_UnsignedByte( string strValue )
		{
			try
			{
				Convert.ToDecimal( strValue );
				return IsMinMaxDecimal( strValue, "0", "255" );
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsType_UnsignedByte",e);
			}
		}


		/// <summary>
		/// 符号付き2バイト整数型の判定
		/// </summary>
		/// <param name="strValue">変更する文字列</param>
		/// <returns>1:true 0:false</returns>
		private bool IsType_Short( string strValue )
		{
			try
			{
				Convert.ToDecimal( strValue );
				return IsMinMaxDecimal( strValue, "-32768", "32767" );
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsType_Short",e);
			}
		}


		/// <summary>
		/// 符号なし2バイト整数型の判定
		/// </summary>
		/// <param name="strValue">変更する文字列</param>
		/// <returns>1:true 0:false</returns>
		private bool IsType_UnsignedShort( string strValue )
		{
			try
			{
				Convert.ToDecimal( strValue );
				return IsMinMaxDecimal( strValue, "0", "65535" );
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsType_UnsignedShort",e);
			}
		}


		/// <summary>
		/// 符号付き8バイト整数型の判定
		/// </summary>
		/// <param name="strValue">変更する文字列</param>
		/// <returns>1:true 0:false</returns>
		private bool IsType_Long( string strValue )
		{
			try
			{
				Convert.ToDecimal( strValue );
				// The trailing space in the lower bound is accepted, because bounds are parsed
				// with NumberStyles.Any, which allows trailing white space.
				return IsMinMaxDecimal( strValue, "-9223372036854775808 ", "9223372036854775807" );
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsType_Long",e);
			}
		}


		/// <summary>
		/// 符号なし8バイト整数型の判定
		/// </summary>
		/// <param name="strValue">変更する文字列</param>
		/// <returns>1:true 0:false</returns>
		private bool IsType_UnsignedLong( string strValue )
		{
			try
			{
				Convert.ToDecimal( strValue );
				// 18446744073709551615 fits within decimal's range, so this upper bound parses
				// without overflow.
				return IsMinMaxDecimal( strValue, "0", "18446744073709551615" );
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsType_UnsignedLong",e);
			}
		}


		/// <summary>
		/// 符号付き4バイト浮動小数型(単精度実数)の変換
		/// </summary>
		/// <param name="strValue">変更する文字列</param>
		/// <returns>1:true 0:false</returns>
		private bool IsType_Float( string strValue )
		{
			try
			{
				// Only convertibility is tested here; no range bounds are applied.
				Convert.ToSingle( strValue );
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsType_Float",e);
			}
		}


		/// <summary>
		/// 符号付き8バイト浮動小数型(倍精度実数)の変換
		/// </summary>
		/// <param name="strValue">変更する文字列</param>
		/// <returns>1:true 0:false</returns>
		private bool IsType_Double( string strValue )
		{
			try
			{
				Convert.ToDouble( strValue );
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsType_Double",e);
			}
		}


		/// <summary>
		/// decimal型(10進数 28桁)の変換
		/// </summary>
		/// <param name="strValue">変更する文字列</param>
		/// <returns>1:true 0:false</returns>
		private bool IsType_Decimal( string strValue )
		{
			try
			{
				// Only convertibility is tested. Text beyond decimal's range makes
				// Convert.ToDecimal throw OverflowException, which OverflowCheck reports as false.
				Convert.ToDecimal( strValue );
				return true;
			}
			catch(Exception e)
			{
				throw new Common.SdkException.SdkException("IsType_Decimal",e);
			}
		}

		#endregion private methods
	}
}
