/*
 * Builds name/value lists of substitution variables (date and time, SMTP server, workflow, plug-in
 * module, question and user entries) and expands them inside text. Each builder returns a new List
 * of KeyValuePair pairs. ParseVariable takes any such list and walks it in order. It replaces
 * "%KEY%" with the value, and "%KEY{expr}%" with pieces of the value chosen by the expression.
 * ForbiddenVariables and IsVariableAllowed check a name against the built-in names and the
 * workflow's existing question variables. Most entries are created here with empty values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Norrator.Settings.Workflows;

namespace Norrator.Settings.Store
{
	public class Variables
	{
		/// <summary>
		/// Placeholder that stands in for a quoted semicolon separator (';') while a brace
		/// expression is split on ';'. It is turned back into ';' afterwards.
		/// </summary>
		private static string SepOpenClose = "%";
		
		/// <summary>
		/// Reads the clock once, so every date and time value in the list comes from the same
		/// instant. Keys are stored without the surrounding %, which ParseVariable adds. Formats
		/// use the current culture, so "/" and ":" in the patterns, month names, and long and short
		/// date and time strings all follow that culture.
		/// </summary>
		public static List<KeyValuePair<string,string>> GetDateTimeValues()
		{
			List<KeyValuePair<string,string>> listVariables = new List<KeyValuePair<string,string>>();
			
			DateTime dtToday = DateTime.Now;

			listVariables.Add( new KeyValuePair<string,string>( "[NOW1]", dtToday.ToString( "dd/MM/yyyy" ) ) );
			listVariables.Add( new KeyValuePair<string,string>( "[NOW2]", dtToday.ToString( "dd/MM/yyyy HH:mm:ss" ) ) );

			string t = dtToday.ToString( "yyyy-MM-dd HH:mm:ss" );
			listVariables.Add( new KeyValuePair<string,string>( "[NOW3]", t ) );
			// The C variants drop one leading zero. With a year-first string that only happens for
			// years below 1000, so otherwise [CNOW3], [CNOW4] and [CNOW5] equal their plain forms.
			if( t.StartsWith( "0" ) ) t = t.Substring(1);
			listVariables.Add( new KeyValuePair<string,string>( "[CNOW3]", t ) );
			
			t = dtToday.ToString( "yyyyMMddHHmmss" );
			listVariables.Add( new KeyValuePair<string,string>( "[NOW4]", t ) );
			if( t.StartsWith( "0" ) )
			{
				t = t.Substring(1);
			}
			listVariables.Add( new KeyValuePair<string,string>( "[CNOW4]", t ) );

			string day = dtToday.ToString( "dd" );
			listVariables.Add( new KeyValuePair<string,string>( "[TODAY]", day ) );
			// day always has two digits, so [TODAY2] repeats [TODAY] and [TODAY2S] keeps its first
			// digit: 05 gives 0, and 23 gives 2.
			listVariables.Add( new KeyValuePair<string,string>( "[TODAY2]", day.Substring( 0, 2 ) ) );
			listVariables.Add( new KeyValuePair<string,string>( "[TODAY2S]", day.Substring( 0, 1 ) ) );
			listVariables.Add( new KeyValuePair<string,string>( "[THISMONTH]", dtToday.ToString( "MM" ) ) );
			listVariables.Add( new KeyValuePair<string,string>( "[THISMONTH2]", dtToday.ToString( "MMMM" ) ) );
			listVariables.Add( new KeyValuePair<string,string>( "[THISMONTH3]", dtToday.ToString( "MMM" ) ) );
			// These keys and ddMMyyyy have no brackets, so their tokens are %yyyy%, %yy% and
			// %ddMMyyyy%.
			listVariables.Add( new KeyValuePair<string,string>( "yyyy", dtToday.ToString( "yyyy" ) ) );
			listVariables.Add( new KeyValuePair<string,string>( "yy", dtToday.ToString( "yy" ) ) );

			t = dtToday.ToString( "ddMMyyyy" );
			listVariables.Add( new KeyValuePair<string,string>( "ddMMyyyy", t ) );
			// This string starts with the day, so days 1 to 9 lose their zero: 05032024 becomes
			// 5032024.
			if( t.StartsWith( "0" ) ) t = t.Substring(1);
			listVariables.Add( new KeyValuePair<string,string>( "[CDDMMYYYY]", t ) );

			listVariables.Add( new KeyValuePair<string,string>( "[HOUR]", dtToday.ToString( "HH" ) ) );
			listVariables.Add( new KeyValuePair<string,string>( "[MINUTE]", dtToday.ToString( "mm" ) ) );

			t = dtToday.ToString( "yyyyMMdd" );
			listVariables.Add( new KeyValuePair<string,string>( "[NOW5]", t ) );
			if( t.StartsWith( "0" ) ) t = t.Substring(1);
			listVariables.Add( new KeyValuePair<string,string>( "[CNOW5]", t ) );

			// Week 1 is the week holding 1 January, with weeks starting on Monday. [WEEK] is
			// unpadded and [WEEK2] pads a single digit, so 7 becomes 07.
			string week = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear( dtToday, CalendarWeekRule.FirstDay, DayOfWeek.Monday ).ToString();
			listVariables.Add( new KeyValuePair<string,string>( "[WEEK]", week ) );
			if( week.Length == 1 ) week = "0" + week;
			listVariables.Add( new KeyValuePair<string,string>( "[WEEK2]", week ) );

			// Week 1 is the first Monday-based week with at least four days in the new year, so
			// early January days can fall in week 52 or 53.
			string isoWeek = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear( dtToday, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday ).ToString();
			listVariables.Add( new KeyValuePair<string,string>( "[ISOWEEK]", isoWeek ) );
			if( isoWeek.Length == 1 ) isoWeek = "0" + isoWeek;
			listVariables.Add( new KeyValuePair<string,string>( "[ISOWEEK2]", isoWeek ) );

			listVariables.Add( new KeyValuePair<string,string>( "[TIME]", dtToday.ToLongTimeString() ) );
			listVariables.Add( new KeyValuePair<string,string>( "[TIME2]", dtToday.ToShortTimeString() ) );
			listVariables.Add( new KeyValuePair<string,string>( "[DATE]", dtToday.ToLongDateString() ) );
			listVariables.Add( new KeyValuePair<string,string>( "[DATE2]", dtToday.ToShortDateString() ) );
			return listVariables;
		}
		
		public static List<KeyValuePair<string,string>> AddServerVariables()
		{
			// SMTP values are read from MyData.ServerSettings at call time, and booleans become
			// "True" or "False" through ToString. [SERVERID] and every POP3 entry are empty.
			List<KeyValuePair<string,string>> listVariables = new List<KeyValuePair<string,string>>()
			{
				new KeyValuePair<string,string>( "[SERVERID]",string.Empty ),
				new KeyValuePair<string,string>( "[SMTPSERVER]",MyData.ServerSettings.SmtpServerAddress ),
				new KeyValuePair<string,string>( "[SMTPPORT]", MyData.ServerSettings.SmtpServerPort.ToString() ),
				new KeyValuePair<string,string>( "[SMTPSERVERUSE]", MyData.ServerSettings.SmtpServerUseAuthentication.ToString() ),
				new KeyValuePair<string,string>( "[SMTPUSERNAME]",MyData.ServerSettings.SmtpServerUserName ),
				new KeyValuePair<string,string>( "[SMTPUSERPASSWORD]",MyData.ServerSettings.SmtpServerUserPassword ),
				new KeyValuePair<string,string>( "[SMTPSSL]", MyData.ServerSettings.SmtpSSL.ToString() ),
				new KeyValuePair<string,string>( "[SMTPIMPLICITSSL]", MyData.ServerSettings.SmtpImplicitSSL.ToString() ),
				new KeyValuePair<string,string>( "[POP3SERVER]",string.Empty ),
				new KeyValuePair<string,string>( "[POP3PORT]",string.Empty ),
				new KeyValuePair<string,string>( "[POP3SSL]",string.Empty ),
				new KeyValuePair<string,string>( "[POP3USER]",string.Empty ),
				new KeyValuePair<string,string>( "[POP3PASS]",string.Empty ),
			};
			return listVariables;
		}

		/// <summary>
		/// Only [WORKFLOWID] and [WORKFLOWNAME] take values from workflow; the rest are empty.
		/// workflow must not be null, since Id and Name are read outside the try.
		/// </summary>
		public static List<KeyValuePair<string,string>> AddDefaultWorkflowVariables( WorkflowSettings workflow )
		{
			List<KeyValuePair<string,string>> listVariables = new List<KeyValuePair<string,string>>()
			{
				new KeyValuePair<string,string>( "[WORKFLOWID]", workflow.Id.ToString() ),
				new KeyValuePair<string,string>( "[WORKFLOWNAME]",workflow.Name ),
				new KeyValuePair<string,string>( "[SUBJECT]",string.Empty ),
				new KeyValuePair<string,string>( "[FROM]",string.Empty ),
				new KeyValuePair<string,string>( "[TO]",string.Empty ),
				new KeyValuePair<string,string>( "[CC]",string.Empty ),
				new KeyValuePair<string,string>( "[MCC]",string.Empty ),
				new KeyValuePair<string,string>( "[FILENAMEORIG]",string.Empty ),
				new KeyValuePair<string,string>( "[FILENAMEDEST]",string.Empty ),
				new KeyValuePair<string,string>( "[FILEPATHORIG]",string.Empty ),
				new KeyValuePair<string,string>( "[FILEPATHDEST]",string.Empty ),
				new KeyValuePair<string,string>( "[FILEEXTORIG]",string.Empty ),
				new KeyValuePair<string,string>( "[FILEEXTDEST]",string.Empty ),
				new KeyValuePair<string,string>( "[FILEDIRORIG]",string.Empty ),
				new KeyValuePair<string,string>( "[FILEDIRDEST]",string.Empty ),
				new KeyValuePair<string,string>( "[ORIGINALNUMPAGES]",string.Empty ),
				new KeyValuePair<string,string>( "[ORIGINALNUMIMAGES]",string.Empty ),
				new KeyValuePair<string,string>( "[MODIFIEDNUMPAGES]",string.Empty ),
				new KeyValuePair<string,string>( "[MODIFIEDNUMIMAGES]",string.Empty ),
				new KeyValuePair<string,string>( "[DEVICENAME]",string.Empty ),
				new KeyValuePair<string,string>( "[DEVICEIP]",string.Empty ),
				new KeyValuePair<string,string>( "[JOBID]",string.Empty ),
			};
			// Any exception while looking up connectors or output profiles is swallowed. The list
			// is still returned, just without the OCR entries if the failure came before they were
			// added.
			try
			{
				foreach( ConnectorSettings connector in workflow.Connectors )
				{
					if( MyData.OutputProfiles[connector.OutputProfile].OcrEnabled )
					{
						listVariables.Add( new KeyValuePair<string,string>( "[OCRENGINEACTIVATED]",string.Empty ) );
						listVariables.Add( new KeyValuePair<string,string>( "[OCRRESULTS]",string.Empty ) );
						// Stops at the first OCR-enabled profile, so the two OCR entries appear
						// once even when several connectors use OCR.
						break;
					}
				}
			}
			catch{}
			return listVariables;
		}
		
		/// <summary>
		/// Module variables are read by reflection. The module's assembly must expose a type named
		/// Module whose Variables property holds a List&lt;KeyValuePair&lt;string,string&gt;&gt;.
		/// Question variables are appended after all module variables.
		/// </summary>
		public static List<KeyValuePair<string,string>> AddCustomWorkflowVariables( WorkflowSettings workflow )
		{
			List<KeyValuePair<string,string>> listVariables = new List<KeyValuePair<string,string>>();
			
			foreach( WorkflowModule module in workflow.WorkflowCurrentModules )
			{
				if( module.Id.Contains( "Guid:" ) && module.Active )
				{
					// Guid.Parse sits outside the try, so an id whose text after removing "Guid:"
					// is not a valid GUID throws to the caller.
					Guid moduleId = Guid.Parse( module.Id.Replace( "Guid:", string.Empty ) );
					// Ids with no entry in MyData.Modules are skipped.
					if( !MyData.Modules.ContainsKey( moduleId ) ) continue;
					
					// GetType returns null when no type named Module exists. Both CreateInstance
					// calls then throw, and the outer catch skips the module.
					Type Type = MyData.Modules[moduleId].Assembly.GetType("Module");
					
					try
					{
						Object obj = null;
						try
						{
							// Tries the constructor taking workflow id, UI id and settings first.
							// If that is missing or throws, it falls back to the parameterless
							// constructor.
							obj = Activator.CreateInstance( Type, new object[] { workflow.Id, module.Id_UI, module.Settings } );
						}
						catch
						{
							obj = Activator.CreateInstance( Type );
						}
						
						// A missing Variables property, or a value of another type, throws and is
						// caught, so that module adds nothing.
						listVariables.AddRange( (List<KeyValuePair<string,string>>) Type.GetProperty( "Variables" ).GetValue( obj ) );
					}
					catch{}
				}
			}
			
			foreach( Norrator.Settings.CaptureModules.QuestionSettings question in workflow.Questions )
			{
				// The key is the question's variable name upper-cased, so "[Name]" becomes
				// "[NAME]"; the value is its default.
				listVariables.Add( new KeyValuePair<string, string>( question.Variable.ToUpper(), question.Default ) );
			}
			
			return listVariables;
		}

		/// <summary>
		/// Every user entry is an empty placeholder.
		/// </summary>
		public static List<KeyValuePair<string,string>> AddUserVariables()
		{
			List<KeyValuePair<string,string>> listVariables = new List<KeyValuePair<string,string>>()
			{
				new KeyValuePair<string,string>( "[USERID]",string.Empty ),
				new KeyValuePair<string,string>( "[USERNAME]",string.Empty ),
				
				new KeyValuePair<string,string>( "[USERPF]",string.Empty ),
				new KeyValuePair<string,string>( "[USERDEPARTMENT]",string.Empty ),
				new KeyValuePair<string,string>( "[USERJOB]",string.Empty ),
				new KeyValuePair<string,string>( "[USERCOSTCENTER]",string.Empty ),
				new KeyValuePair<string,string>( "[USERPOSITION]",string.Empty ),
				
				new KeyValuePair<string,string>( "[USERNIF]",string.Empty ),
				new KeyValuePair<string,string>( "[USERMAIL]",string.Empty ),
			};
			return listVariables;
		}
		
		/// <summary>
		/// Builds a new list on each call. It also lists [USERPHONE], [USERMOBILE], [USERFAX] and
		/// [USERADDRESS], which no builder here adds.
		/// </summary>
		public static List<string> ForbiddenVariables()
		{
			return new List<string>
			{
				"[NOW1]",
				"[NOW2]",
				"[NOW3]",
				"[CNOW3]",
				"[NOW4]",
				"[CNOW4]",
				"[TODAY]",
				"[TODAY2]",
				"[TODAY2S]",
				"[THISMONTH]",
				"[THISMONTH2]",
				"[THISMONTH3]",
				"yyyy",
				"yy",
				"ddMMyyyy",
				"[CDDMMYYYY]",
				"[HOUR]",
				"[MINUTE]",
				"[NOW5]",
				"[CNOW5]",
				"[WEEK2]",
				"[WEEK]",
				"[ISOWEEK2]",
				"[ISOWEEK]",
				"[TIME]",
				"[TIME2]",
				"[DATE]",
				"[DATE2]",
				
				"[USERID]",
				"[USERJOB]",
				"[USERCOSTCENTER]",
				"[USERPOSITION]",
				"[USERNIF]",
				"[USERMAIL]",
				"[WORKFLOWNAME]",
				"[WORKFLOWID]",
				"[SUBJECT]",
				"[FROM]",
				"[TO]",
				"[CC]",
				"[MCC]",
				"[FILENAMEORIG]",
				"[FILENAMEDEST]",
				"[FILEPATHORIG]",
				"[FILEPATHDEST]",
				"[SERVERID]",
				"[OCRENGINEACTIVATED]",
				"[OCRRESULTS]",
				"[SMTPSERVER]",
				"[SMTPPORT]",
				"[SMTPSERVERUSE]",
				"[SMTPUSERNAME]",
				"[SMTPUSERPASSWORD]",
				"[SMTPSSL]",
				"[SMTPIMPLICITSSL]",
				"[POP3SERVER]",
				"[POP3PORT]",
				"[POP3SSL]",
				"[POP3USER]",
				"[POP3PASS]",
				"[FILEEXTDEST]",
				"[FILEDIRORIG]",
				"[FILEDIRDEST]",
				"[ORIGINALNUMPAGES]",
				"[ORIGINALNUMIMAGES]",
				"[MODIFIEDNUMPAGES]",
				"[MODIFIEDNUMIMAGES]",
				"[DEVICENAME]",
				"[DEVICEIP]",
				"[USERPHONE]",
				"[USERMOBILE]",
				"[USERFAX]",
				"[USERADDRESS]",
				"[USERDEPARTMENT]",
				"[USERNAME]",
				"[USERPF]",
				"[JOBID]"
			};
		}
		
		/// <summary>
		/// A name is rejected if it matches a built-in name or an existing question variable. Both
		/// comparisons are exact and case-sensitive.
		/// </summary>
		public static bool IsVariableAllowed( WorkflowSettings workflow, string variable )
		{
			if( ForbiddenVariables().Contains(variable) ) return false;

			foreach( Norrator.Settings.CaptureModules.QuestionSettings question in workflow.Questions )
			{
				if( variable == question.Variable ) return false;
			}
			
			return true;
		}

		/// <summary>
		/// Returns value with every token expanded; null gives an empty string. In %KEY{expr}%,
		/// expr holds ';'-separated patterns. Each pattern picks part of the value, and the parts
		/// are joined in pattern order.
		/// </summary>
		public static string ParseVariable( List<KeyValuePair<string,string>> variables, string value )
		{
			if( value==null ) return string.Empty;
			
			string response = value;
			
			// Variables are applied in list order. A value that holds another variable's token is
			// expanded only if that variable comes later in the list.
			foreach( KeyValuePair<string,string> variable in variables )
			{
				// Replace expands every copy of the token in one pass. A copy that the replacement
				// itself produces is left as written.
				response = response.Replace( string.Format( "{0}{1}{2}", "%", variable.Key, "%" ), variable.Value );
				
				// Each pass takes the first remaining %KEY{ token and replaces every identical
				// copy. The next pass then finds the next token with a different expression.
				while( response.Contains( string.Format( "{0}{1}{2}", "%", variable.Key, "{" ) ) )
				{
					int iStart = response.IndexOf( string.Format( "{0}{1}{2}", "%", variable.Key, "{" ) );
					int iSepStart,iSepEnd;
					
					if( !response.Contains( string.Format( "{0}", "{" ) ) ) continue;
					
					// With no '}' anywhere in the text, the token stays as written and this key is
					// done.
					if( response.Contains( string.Format( "{0}", "}" ) ) )
					{
						iSepStart = response.IndexOf( string.Format( "{0}", "{" ), iStart );
						iSepEnd = response.IndexOf( string.Format( "{0}", "}" ), iStart );
						
						// If the first '}' after the token comes before its '{', expansion of this
						// key stops.
						if( iSepEnd <= iSepStart ) break;
						
						string sResult = string.Empty;
						// For "%[NOW5]{7S8;5S6;S4}%", sExp is "7S8;5S6;S4".
						string sExp = response.Substring( iSepStart + 1, iSepEnd - iSepStart - 1 );
						bool bInverse = false;
						// A quoted semicolon separator, as in ';'#2, is masked so the split on ';'
						// does not cut it. sExp and each pattern are restored afterwards.
						if( sExp.Contains( string.Format( "{0}{1}{2}", "'", ";", "'" ) ) )
						{
							sExp = sExp.Replace( string.Format( "{0}{1}{2}", "'", ";", "'" ), SepOpenClose );
							bInverse = true;
						}
						string[] vpatterns = sExp.Split( new string[]{";"}, StringSplitOptions.RemoveEmptyEntries );
						
						if( bInverse && sExp.Contains( SepOpenClose ) ) sExp = sExp.Replace( SepOpenClose, string.Format( "{0}{1}{2}", "'", ";", "'" ) );
						
						for( int iPattern = 0; iPattern < vpatterns.Length; iPattern++ )
						{
							string sPattern = vpatterns[iPattern];
							
							if( bInverse && sPattern.Contains( SepOpenClose ) ) sPattern = sPattern.Replace( SepOpenClose, string.Format( "{0}{1}{2}", "'", ";", "'" ) );
							
							if( sPattern.Contains( string.Format( "{0}", "'" ) ) )
							{
								// Positions come from the whole sExp, not from sPattern. The text
								// between the first quote and the character before the first '#'
								// is the separator, and the number after '#' is the 1-based item.
								// Example: sExp "'-'#2" with value "a-b-c" gives separator "-",
								// iPos 1, and the result "b".
								int iSepPos = sExp.IndexOf( string.Format( "{0}", "'" ) );
								int iIndexPos = sExp.IndexOf( string.Format( "{0}", "#" ) );
								// With no '#' (index -1), or no room for a separator, the pattern
								// is skipped.
								if( iIndexPos - iSepPos - 2 < 0 ) continue;
								string sseparator = sExp.Substring( iSepPos + 1, iIndexPos - iSepPos - 2 );
								int iPos = 0;
								// Index 0 gives iPos -1 after the shift to 0-based, which takes no item; a missing or bad index leaves 0.
								try{iPos = int.Parse( sExp.Substring(iIndexPos+1,sExp.Length-iIndexPos-1))-1;}catch{}
								
								// Empty items are dropped, so "a--b" split on "-" makes b item 2.
								string[] sItems = variable.Value.Split( new string[]{sseparator}, StringSplitOptions.RemoveEmptyEntries );
								if( iPos >= 0 && sItems.Length > iPos )
								{
									sResult = sResult + sItems[iPos];
								}
							}
							else if( sPattern.StartsWith( string.Format( "{0}", "S" ) ) )
							{
								try
								{
									// S<n> keeps the first n characters, or the whole value if it
									// is shorter: S4 on "20240305" gives "2024". A non-number adds
									// nothing.
									int iChars = int.Parse(sPattern.Substring(1,sPattern.Length-1));
									if( variable.Value.Length > iChars )
									{
										sResult = sResult + variable.Value.Substring(0,iChars);
									}
									else
									{
										sResult = sResult + variable.Value;
									}
									continue;
								}
								catch
								{
									continue;
								}
							}
							else if( sPattern.EndsWith( string.Format( "{0}", "S" ) ) )
							{
								try
								{
									// <n>S keeps the last n characters: 2S on "20240305" gives
									// "05".
									int iChars = int.Parse(sPattern.Substring(0,sPattern.Length-1));
									if( variable.Value.Length > iChars )
									{
										sResult = sResult + variable.Value.Substring(variable.Value.Length-iChars,iChars);
									}else
									{
										sResult = sResult + variable.Value;
									}
									continue;
								}catch{continue;}
							}
							else if( sPattern.Contains( string.Format( "{0}", "S" ) ) )
							{
								// <from>S<to> takes 1-based positions from through to: 5S6 on
								// "20240305" gives "03". If to is not below the length, the rest
								// from position from is taken, so 7S8 gives "05". If from is not
								// below the length, nothing is added.
								string[] vinterval = sPattern.Split( new string[]{"S"}, StringSplitOptions.RemoveEmptyEntries );
								try
								{
									int iFrom = int.Parse(vinterval[0]);
									int iTo = int.Parse(vinterval[1]);
									if( variable.Value.Length > iFrom && variable.Value.Length > iTo )
									{
										sResult = sResult + variable.Value.Substring(iFrom-1,iTo-iFrom+1);
									}
									else if( variable.Value.Length > iFrom )
									{
										sResult = sResult + variable.Value.Substring(iFrom-1,variable.Value.Length-iFrom+1);
									}
									continue;
								}catch{continue;}
							}
							else
							{
								try
								{
									// A bare number picks one character by 1-based position: 3 on
									// "20240305" gives "2". An out-of-range or non-numeric pattern
									// adds nothing.
									sResult = sResult + variable.Value[int.Parse(sPattern)-1].ToString();
								}
								catch{}
							}
						}
						// sFull rebuilds the token from the restored sExp. "%[NOW5]{7S8;5S6;S4}%"
						// becomes "05032024".
						string sFull = string.Format( "{0}{1}{2}{3}{4}{5}", "%", variable.Key, "{", sExp, "}", "%" );
						// If that exact token is absent, for example because its closing % is
						// missing, the loop stops instead of repeating forever.
						if( !response.Contains( sFull ) ) break;
						response = response.Replace( sFull, sResult );
					}
					else break;
				}
			}
			
			return response;
		}
		
	}
}
