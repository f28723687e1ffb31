/*
 * Stores output profiles and workflow questions through the shared _engine, using list-based SQL
 * command objects rather than SQL text. Profiles are deleted by id, or seeded as three fixed
 * defaults through SaveOutputProfile. Questions live in the prj_wf_question table. The list and
 * search queries only collect ids, then reload each id through GetWorkflowQuestion, which maps
 * every column onto a QuestionSettings. SaveWorkflowQuestion writes the same columns back with an
 * UPDATE keyed on id, so the reader and the writer must agree on column names and encodings: flags
 * as "1"/"0", enums as integers, dates as invariant-culture text, and item list ids joined by ';'.
 */
using System;
using QuestionType = Norrator.Network.Service.Data.CommandData.QuestionType;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data.Common;
using Norrator.Settings.CaptureModules;
using Norrator.Settings.Store;
using Norrator.Language;
using Norrator.Utility;

namespace Norrator.Settings
{
    public partial class Manager
    {
        #region "Methods"

        /// <summary>
        /// Deletes the OUTPUT_PROFILES row whose ID equals outputprofile.Id. A null argument throws
        /// at the log call, before any delete is attempted.
        /// </summary>
        public bool RemoveOutputProfile(OutputProfileSettings outputprofile)
        {
            // The id is written into the detailed log before the delete, so a failed removal can
            // still be traced to the profile it targeted.
            Log.General.Detailed(String.Format("{0} {1} : {2}", Resource.Deleting, Resource.OutputProfile.ToLower(), outputprofile.Id));

            //  Delete the output profile
            var result = Convert.ToInt32(_engine.ExecuteNonQuery(new List<SQLCommand> {
                new SQLDeleteCommand
                {
                     Table = Tables.OUTPUT_PROFILES,
                     Where = new List<KeyValuePair<string, Database.SQLData>>
                     {
                         new KeyValuePair<string,Database.SQLData>(Columns.ID, new Database.SQLData { DataType = Database.DataType.Integer, Value = outputprofile.Id.ToString() })
                     }
                },
            }));
            // Success means the engine's result converts to exactly 1. A result of 0, for example
            // when no row had that id, returns false rather than throwing.
            return result.Equals(1);
        }

        /// <summary>
        /// Saves three fixed profiles in order: Default, PDF/A, then TIFF. SaveOutputProfile
        /// signals success with an empty or null string, so each non-empty result is a failure. The
        /// method stops at the first failure. It does not remove profiles that were already saved,
        /// so a failure on the TIFF profile leaves Default and PDF/A stored. Any exception is
        /// logged and turned into false instead of propagating.
        /// </summary>
        public bool CreateDefaultProfiles()
        {
            // The try covers all three saves, so an exception thrown while building or saving any
            // one profile ends up in the same catch.
            try
            {
                // English OCR with automatic rotation and deskew, producing plain PDF output.
                OutputProfileSettings defaultSettings = new OutputProfileSettings()
                {
                    Name = "Default",
                    OcrEnabled = true,
                    OcrLanguageV8 = "eng",
                    OutputFormat = OutputFormat.PDF,
                    PdfA = false,
                    AutoRotation = true,
                    Deskew = true,
                };

                //  save the default settings
                if (String.IsNullOrEmpty(SaveOutputProfile(ref defaultSettings, false)))
                {
                    // Identical to the Default profile except that PdfA is true. It is attempted
                    // only after Default saved successfully.
                    OutputProfileSettings pdfaPrintedOnlyOutputProfile = new OutputProfileSettings()
                    {
                        Name = "PDF/A (Printed Content Only)",
                        OcrEnabled = true,
                        OcrLanguageV8 = "eng",
                        OutputFormat = OutputFormat.PDF,
                        PdfA = true,
                        AutoRotation = true,
                        Deskew = true,
                    };

                    //  save the default settings
                    if (!String.IsNullOrEmpty(SaveOutputProfile(ref pdfaPrintedOnlyOutputProfile, false)))
                        return false;

                    // OCR is off and AutoRotation and Deskew are not assigned, so they keep
                    // whatever initial values OutputProfileSettings gives them. Because this is
                    // the last save, its outcome becomes the method's return value.
                    OutputProfileSettings tiffOutputProfile = new OutputProfileSettings()
                    {
                        Name = "TIFF",
                        OcrEnabled = false,
                        OcrLanguageV8 = "eng",
                        OutputFormat = OutputFormat.TIFF,
                        PdfA = false,
                    };

                    //  save the default settings
                    return String.IsNullOrEmpty(SaveOutputProfile(ref tiffOutputProfile, false));

                }
                else
                {
                    // Reached when the Default profile failed to save; neither of the other two
                    // profiles is attempted.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The exception message is inserted into the localized resource format string, so
                // the log shows the cause without the stack trace.
                Log.General.Error(String.Format(Resource.OutputProfile_CreateDefaultsError, ex.Message));
                return false;
            }

            

        }

        /// <summary>
        /// This function will load all questions of a workflow.
        /// </summary>
        public List<QuestionSettings> GetWorkflowQuestions(int workflowid)
        {
            // The workflow id is not included in this log line, unlike the single-question load.
            Log.General.Detailed(String.Format("{0} {1}", Resource.Loading, Resource.Questions));
            // Starts empty, so a workflow with no questions returns an empty list, never null.
            List<QuestionSettings> questions = new List<QuestionSettings>();

            // Selects every question row of the workflow, sorted by orderindex. The order of the
            // returned list therefore follows orderindex, not the row id.
            using (DbDataReader result = _engine.ExecuteReader(new SQLSelectCommand
            {
                Table = "prj_wf_question",
                AllObjects = true,
                Where = new List<KeyValuePair<string, Database.SQLData>> {
                    new KeyValuePair<string, Database.SQLData>("workflowid", new Database.SQLData { DataType = Database.DataType.Integer, Value = workflowid.ToString() })
                },
                Order = new List<KeyValuePair<string, Database.SQLData>>
                {
                    new KeyValuePair<string, Database.SQLData>("orderindex", new Database.SQLData { DataType = Database.DataType.Integer })
                }
            }))
            {
                // Only the id column is read from this reader. Each row then costs one further
                // query, made while this reader is still open.
                while (result.Read())
                {
                    // This placeholder only carries the id; it is replaced on the next step by the
                    // fully loaded object.
                    QuestionSettings question = new QuestionSettings();
                    question.Id = Convert.ToInt32(result["id"]);

                    // Reloading by id keeps column-to-property mapping in one place,
                    // GetWorkflowQuestion. A change to that mapping applies here and in
                    // SearchWorkflowQuestions alike.
                    question = GetWorkflowQuestion(question.Id);

                    // A null returned by GetWorkflowQuestion would be added to the list as it is.
                    questions.Add(question);
                }
            }

            // The list is built fresh on each call, so changing it does not affect the database.
            return questions;
        }

        /// <summary>
        /// This function retrieves information about a particular question
        /// </summary>
        /// <param name="id">The questionid to retrieve information about.</param>
        /// <returns>The Question's information</returns>
        public QuestionSettings GetWorkflowQuestion(int id)
        {
            // Logs the requested id even when no row turns out to match it.
            Log.General.Detailed(String.Format("{0} {1} : {2}", Resource.Loading, Resource.Question.ToLower(), id));

            // Stays null when no row has the given id, so callers receive null for an unknown
            // question.
            QuestionSettings question = null;

            // Filters on id only. If several rows shared an id, each would be mapped and the last
            // one read would be returned.
            using (DbDataReader result = _engine.ExecuteReader(new SQLSelectCommand
            {
                Table = "prj_wf_question",
                AllObjects = true,
                Where = new List<KeyValuePair<string, Database.SQLData>> {
                    new KeyValuePair<string, Database.SQLData>("id", new Database.SQLData { DataType = Database.DataType.Integer, Value = id.ToString() })
                }
            }))
            {
                // Each pass builds a new object, so fields from an earlier row never leak into the
                // returned one.
                while (result.Read())
                {
                    QuestionSettings q = new QuestionSettings();                    
                    q.Id = Convert.ToInt32(result["id"]);
                    // Flags are stored as integers and compared as text. Only "1" counts as true;
                    // "0" and a NULL column, whose ToString is empty, both give false.
                    q.Active = result["active"].ToString().Equals("1");
                    // Convert.ToInt32 throws on a NULL column. The integer columns read in this
                    // method therefore need values, because no try guards them.
                    q.OrderIndex = Convert.ToInt32(result["orderindex"]);
                    q.WorkflowId = Convert.ToInt32(result["workflowid"]);
                    q.Default = result["default"].ToString();
                    q.Description = result["description"].ToString();
                    q.Example = result["example"].ToString();
                    // itemlistid is a single id, read separately from the semicolon-separated
                    // itemlistids list further down.
                    q.ItemListId = Convert.ToInt32(result["itemlistid"]);
                    q.Question = result["question"].ToString();
                    q.QuestionButton = result["question_button"].ToString();
                    q.RegularExpression = result["regularexpression"].ToString();
                    q.Required = result["required"].ToString().Equals("1");
                    q.SizeMax = Convert.ToInt32(result["sizemax"]);
                    q.SizeMin = Convert.ToInt32(result["sizemin"]);
                    // Enum.ToObject does not check the number, so a stored integer with no
                    // matching QuestionType member still becomes a QuestionType value.
                    q.Type = (QuestionType)Enum.ToObject(typeof(QuestionType), Convert.ToInt32(result["type"]));
                    q.Variable = result["variable"].ToString();
                    q.NumericDefault = Convert.ToInt32(result["numeric_default"]);
                    q.NumericMin = Convert.ToInt32(result["numeric_min"]);
                    q.NumericMax = Convert.ToInt32(result["numeric_max"]);
                    q.NumericNoMaximum = result["numeric_nomax"].ToString().Equals("1");
                    q.NumericNoMinimum = result["numeric_nomin"].ToString().Equals("1");
                    q.NumericRegularExpression = result["numeric_regularexpression"].ToString();
                    q.DatetimeBetween = result["datetime_between"].ToString().Equals("1");
                    // The stored integer is cast to DateDefaultType unchecked, in the same way as
                    // the question type.
                    q.DatetimeDefault = (QuestionTimeDate.DateDefaultType)Enum.ToObject(typeof(QuestionTimeDate.DateDefaultType), Convert.ToInt32(result["datetime_default"]));
                    // Empty text means no custom date is set, and the property keeps its initial
                    // value.
                    var dateDefaultCustom = result["datetime_defaultcustom"].ToString();
                    try
                    {
                        // Parsed with the invariant culture to match SaveWorkflowQuestion, which
                        // formats these dates with the same culture. Text that does not parse is
                        // logged and skipped, and loading continues. The next SaveWorkflowQuestion
                        // then writes the property's current value over the bad text.
                        if (!String.IsNullOrEmpty(dateDefaultCustom))
                            q.DatetimeDefaultCustom = DateTime.Parse(dateDefaultCustom, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch (Exception ex)
                    {
                        // Only a warning is logged, so one malformed date does not stop the rest
                        // of the question from loading.
                        Log.General.Warning(string.Format("Datetime default value for question {0} is invalid, this setting will be removed {1}.", q.Id, ex.Message));
                    }
                    // Stored as plain text and returned unchanged.
                    q.DatetimeFormat = result["datetime_format"].ToString();
                    // Same unchecked enum cast as datetime_default, here for the upper date limit.
                    q.DatetimeMax = (QuestionTimeDate.DateMaxSelect)Enum.ToObject(typeof(QuestionTimeDate.DateMaxSelect), Convert.ToInt32(result["datetime_max"]));
                    // Same empty-check and invariant-culture parse as the custom default date,
                    // here for the upper limit.
                    var dateMaxCustom = result["datetime_maxcustom"].ToString();
                    try
                    {
                        // Skipping empty text avoids a parse exception for questions with no
                        // custom maximum.
                        if (!String.IsNullOrEmpty(dateMaxCustom))
                            q.DatetimeMaxCustom = DateTime.Parse(dateMaxCustom, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch (Exception ex)
                    {
                        // A bad maximum date is logged and skipped, leaving the property as it
                        // was.
                        Log.General.Warning(string.Format("Datetime default value for question {0} is invalid, this setting will be removed {1}.", q.Id, ex.Message));
                    }
                    // Same unchecked enum cast, here for the lower date limit.
                    q.DatetimeMin = (QuestionTimeDate.DateMinSelect)Enum.ToObject(typeof(QuestionTimeDate.DateMinSelect), Convert.ToInt32(result["datetime_min"]));
                    // Same empty-check and invariant-culture parse, here for the lower limit.
                    var dateMinCustom = result["datetime_mincustom"].ToString();
                    try
                    {
                        // Skipping empty text avoids a parse exception for questions with no
                        // custom minimum.
                        if (!String.IsNullOrEmpty(dateMinCustom))
                            q.DatetimeMinCustom = DateTime.Parse(dateMinCustom, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch (Exception ex)
                    {
                        // A bad minimum date is logged and skipped, leaving the property as it
                        // was.
                        Log.General.Warning(string.Format("Datetime default value for question {0} is invalid, this setting will be removed {1}.", q.Id, ex.Message));
                    }
                    // The toggle's true and false values are free text, stored and returned
                    // unchanged.
                    q.ToggleTrueValue = result["toggle_truevalue"].ToString();
                    q.ToggleFalseValue = result["toggle_falsevalue"].ToString();
                    // The default toggle state is a "1"/"0" flag like the other booleans, not one
                    // of the two text values.
                    q.ToggleDefaultValue = result["toggle_default"].ToString().Equals("1");
                    // Ids are split on ';' and empty pieces are dropped. An empty column gives an
                    // empty list, and "3;;5" gives ["3","5"]. SaveWorkflowQuestion joins the list
                    // back with ';'.
                    q.ItemListIds = result["itemlistids"].ToString().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();

                    // Assigned only after every column has been mapped, so an exception thrown
                    // earlier in the row leaves the returned question unset.
                    question = q;
                }

            }

            // Either the last matching row or null.
            return question;
        }

        /// <summary>
        /// Search for workflow questions
        /// </summary>
        /// <param name="keyword">The keyword to search for.</param>
        /// <returns>The matching questions</returns>
        public List<QuestionSettings> SearchWorkflowQuestions(string keyword)
        {
            // The keyword is written to the detailed log as given.
            Log.General.Detailed(String.Format("{0} {1} : {2}", Resource.Searching, Resource.Questions, keyword));
            // Starts empty, so a search with no matches returns an empty list.
            List<QuestionSettings> results = new List<QuestionSettings>();

            // The same keyword is placed on four text columns, each with Like and OR set, so the
            // engine can combine them as alternatives. There is no Order clause, so the result
            // order is whatever the engine returns.
            using (DbDataReader result = _engine.ExecuteReader(new SQLSelectCommand
            {
                Table = "prj_wf_question",
                AllObjects = true,
                Where = new List<KeyValuePair<string, Database.SQLData>> {
                    new KeyValuePair<string, Database.SQLData>("question", new Database.SQLData { DataType = Database.DataType.Text, Value = keyword, Like = true, OR=true }),
                    new KeyValuePair<string, Database.SQLData>("question_button", new Database.SQLData { DataType = Database.DataType.Text, Value = keyword, Like = true, OR=true }),
                    new KeyValuePair<string, Database.SQLData>("description", new Database.SQLData { DataType = Database.DataType.Text, Value = keyword, Like = true, OR=true }),
                    new KeyValuePair<string, Database.SQLData>("variable", new Database.SQLData { DataType = Database.DataType.Text, Value = keyword, Like = true, OR=true })
                }
            }))
            {
                // As in GetWorkflowQuestions, only ids come from this reader, and each match is
                // reloaded by its own query.
                while (result.Read())
                {
                    QuestionSettings question = new QuestionSettings();
                    question.Id = Convert.ToInt32(result["id"]);

                    // The full object comes from GetWorkflowQuestion, so search results carry the
                    // same fields as a workflow's question list.
                    question = GetWorkflowQuestion(question.Id);

                    // Each reloaded match is added in reader order.
                    results.Add(question);
                }
            }

            // Built fresh on each call.
            return results;
        }

        /// <summary>
        /// This function saves the workflow question.
        /// </summary>
        /// <param name="question">The question object to save.</param>
        /// <returns>Error message or empty string</returns>
        public string SaveWorkflowQuestion(QuestionSettings question)
        {
            // The question id is not included in this log line.
            Log.General.Detailed(String.Format("{0} {1}", Resource.Saving, Resource.Question.ToLower()));
            // An empty string is the success value. Callers test for an error by checking whether
            // the result is non-empty.
            string result = String.Empty;

            // Everything, including reading the question's properties, is inside the try. A null
            // question therefore comes back as an error message rather than an exception.
            try
            {
                // This is only an UPDATE of the row whose id matches question.Id, so it cannot
                // create a question. When the engine reports anything other than 1, for example 0
                // for an unknown id, the localized "update not successful" text is returned.
                var saveResult = _engine.ExecuteNonQuery(new List<SQLCommand> {
                    new SQLUpdateCommand
                    {
					    // Fields holding entered text are marked Parameterized. Flags are written
					    // as "1"/"0", enums as their integer values, and custom dates as
					    // invariant-culture strings, matching how GetWorkflowQuestion reads them
					    // back.
					    Table = "prj_wf_question",
                        Columns = new List<KeyValuePair<string, Database.SQLData>>
                        {
                            new KeyValuePair<string,Database.SQLData>("active", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.Active ? "1" : "0" }),
                            new KeyValuePair<string,Database.SQLData>("default", new Database.SQLData { DataType = Database.DataType.Text, Value = question.Default, Parameterized = true }),
                            new KeyValuePair<string,Database.SQLData>("description", new Database.SQLData { DataType = Database.DataType.Text, Value = question.Description, Parameterized=true }),
                            new KeyValuePair<string,Database.SQLData>("example", new Database.SQLData { DataType = Database.DataType.Text, Value = question.Example, Parameterized = true }),
                            new KeyValuePair<string,Database.SQLData>("orderindex", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.OrderIndex.ToString() }),
                            new KeyValuePair<string,Database.SQLData>("question", new Database.SQLData { DataType = Database.DataType.Text, Value = question.Question, Parameterized = true }),
                            new KeyValuePair<string,Database.SQLData>("question_button", new Database.SQLData { DataType = Database.DataType.Text, Value = question.QuestionButton, Parameterized = true }),
                            new KeyValuePair<string,Database.SQLData>("regularexpression", new Database.SQLData { DataType = Database.DataType.Text, Value = question.RegularExpression, Parameterized = true }),
                            new KeyValuePair<string,Database.SQLData>("required", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.Required ? "1" : "0" }),
                            new KeyValuePair<string,Database.SQLData>("sizemax", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.SizeMax.ToString() }),
                            new KeyValuePair<string,Database.SQLData>("sizemin", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.SizeMin.ToString() }),
                            new KeyValuePair<string,Database.SQLData>("type", new Database.SQLData { DataType = Database.DataType.Integer, Value = ((int)question.Type).ToString() }),
                            new KeyValuePair<string,Database.SQLData>("variable", new Database.SQLData { DataType = Database.DataType.Text, Value = question.Variable, Parameterized = true }),
                            new KeyValuePair<string,Database.SQLData>("workflowid", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.WorkflowId.ToString() }),
                            new KeyValuePair<string,Database.SQLData>("numeric_default", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.NumericDefault.ToString() }),
                            new KeyValuePair<string,Database.SQLData>("numeric_min", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.NumericMin.ToString() }),
                            new KeyValuePair<string,Database.SQLData>("numeric_max", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.NumericMax.ToString() }),
                            new KeyValuePair<string,Database.SQLData>("numeric_nomax", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.NumericNoMaximum ? "1" : "0" }),
                            new KeyValuePair<string,Database.SQLData>("numeric_nomin", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.NumericNoMinimum ? "1" : "0"}),
                            new KeyValuePair<string,Database.SQLData>("numeric_regularexpression", new Database.SQLData { DataType = Database.DataType.Text, Value = question.NumericRegularExpression, Parameterized = true }),
                            new KeyValuePair<string,Database.SQLData>("itemlistid", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.ItemListId.ToString() }),
                            new KeyValuePair<string,Database.SQLData>("datetime_between", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.DatetimeBetween ? "1" : "0" }),
                            new KeyValuePair<string,Database.SQLData>("datetime_default", new Database.SQLData { DataType = Database.DataType.Integer, Value = ((int)question.DatetimeDefault).ToString() }),
                            new KeyValuePair<string,Database.SQLData>("datetime_defaultcustom", new Database.SQLData { DataType = Database.DataType.Text, Value = question.DatetimeDefaultCustom.ToString(System.Globalization.CultureInfo.InvariantCulture) }),
                            new KeyValuePair<string,Database.SQLData>("datetime_format", new Database.SQLData { DataType = Database.DataType.Text, Value = question.DatetimeFormat, Parameterized = true }),
                            new KeyValuePair<string,Database.SQLData>("datetime_max", new Database.SQLData { DataType = Database.DataType.Integer, Value = ((int)question.DatetimeMax).ToString() }),
                            new KeyValuePair<string,Database.SQLData>("datetime_maxcustom", new Database.SQLData { DataType = Database.DataType.Text, Value = question.DatetimeMaxCustom.ToString(System.Globalization.CultureInfo.InvariantCulture) }),
                            new KeyValuePair<string,Database.SQLData>("datetime_min", new Database.SQLData { DataType = Database.DataType.Integer, Value = ((int)question.DatetimeMin).ToString() }),
                            new KeyValuePair<string,Database.SQLData>("datetime_mincustom", new Database.SQLData { DataType = Database.DataType.Text, Value = question.DatetimeMinCustom.ToString(System.Globalization.CultureInfo.InvariantCulture) }),
                            new KeyValuePair<string,Database.SQLData>("toggle_truevalue", new Database.SQLData { DataType = Database.DataType.Text, Value = question.ToggleTrueValue, Parameterized = true }),
                            new KeyValuePair<string,Database.SQLData>("toggle_falsevalue", new Database.SQLData { DataType = Database.DataType.Text, Value = question.ToggleFalseValue, Parameterized = true }),
                            new KeyValuePair<string,Database.SQLData>("toggle_default", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.ToggleDefaultValue ? "1" : "0" }),
                            new KeyValuePair<string,Database.SQLData>("itemlistids", new Database.SQLData { DataType = Database.DataType.Text, Value = String.Join(";",question.ItemListIds) }),
                        },
                        Where = new List<KeyValuePair<string, Database.SQLData>>
                        {
                            new KeyValuePair<string,Database.SQLData>("id", new Database.SQLData { DataType = Database.DataType.Integer, Value = question.Id.ToString() })
                        }
                    }
                });

                //  If it's good then it will return a 1 if not then it's an error.
                if (saveResult != 1)
                    result = Resource.SQL_UpdateNotSuccessfully;
            }
            catch (Exception ex)
            {
                // The failure is logged at error level with its message only.
                Log.General.Error(ex.Message);
                // The exception text becomes the return value, so the caller gets the message
                // instead of an exception.
                result = ex.Message;
            }
            // Either empty for success, the resource text for an unexpected row count, or an
            // exception message.
            return result;
        }

        #endregion
    }
}
