/*
 * Loads ear tag records from CSV, XML or Excel files into a dictionary keyed by EID tag value, and
 * writes them back out as XML grouped by bag. FromFile checks that the file exists and then picks
 * an importer by extension. Each importer adds only EIDs not already present, so the first record
 * for a tag wins and records from earlier imports stay. Importers report their expected failures
 * as integer status codes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Valbelio.Tag;
using System.IO;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.OleDb;

namespace Valbelio {
	namespace GarlaFen {
		namespace Collections {
			/// <summary>
			/// Keys compare by tag value, so string IDs convert implicitly to keys, and an EID
			/// string and an EIDTag with the same text count as the same key.
			/// </summary>
			public class EIDTagBag : Dictionary<EIDTag, EarTag> {
				private Regex m_oRegEx;
				XmlTagBags m_oTagBag;

				public EIDTagBag() {
					Initialize();
				}

				public ArrayList ValueList {
					// Copies the values into a new list, so later changes to the bag do not show
					// in it.
					get { return new ArrayList(this.Values); }
				}

				public int FromFile(string filename) {
					FileInfo oFile = new FileInfo(filename);
					if (!oFile.Exists)
						return (int)imftErrors.FILE_DOESNT_EXIST;

					// The extension match ignores case. Any other extension returns 1, and a
					// missing file has already returned 2.
					switch (oFile.Extension.ToUpper()) {
						case ".CSV":
							return ImportFromFile_CSV(filename);
						case ".XML":
							return ImportFromFile_XML(filename);
						case ".XLS":
						case ".XLSX":
							return ImportFromFile_XLS(filename);
					}
					return 1;
				}

				public void Save(string filename) {
					// Tags are grouped into one bag per Bag_ID, in dictionary enumeration order,
					// before writing.
					m_oTagBag = new XmlTagBags();
					lock (m_oTagBag) {
						m_oTagBag.Clear();
						foreach (EarTag tag in this.Values) {
							if (!m_oTagBag.Contains(tag.Bag_ID))
								m_oTagBag.Add(new bag(tag.Bag_ID));
							m_oTagBag[tag.Bag_ID].tags.Add(tag);
						}
						// Write failures reach the caller, so it can tell whether the file was
						// written.
						m_oTagBag.ToXMLFile(filename);
					}
				}


				void Initialize() {
					// A line must hold two single-quoted uppercase hex fields, bag then tag,
					// optionally followed by one or two quoted alphanumeric assignments, e.g.
					// 'A1','0F3C','Pen 4'.
					m_oRegEx = new Regex(@"^'(?<bag_id>[0-9A-F]+)','(?<tag_id>[0-9A-F]+)'(,'(?<assn1>[a-zA-Z0-9 ]+)'(,'(?<assn2>[a-zA-Z0-9 ]+)')?)?$");
				}

				int ImportFromFile_CSV(string fileName) {
					TextReader oReader = null;
					try {
						oReader = new StreamReader(fileName);
					} catch (Exception) {
						return (int)imftErrors.READFILE_ERROR;
					}

					string sLine = oReader.ReadLine();
					// One timestamp, taken when the import starts, is shared by every record of
					// this import.
					string sDefDateTime = System.DateTime.Now.ToString();

					while (sLine != null) {
						Match oM = m_oRegEx.Match(sLine);
						if (oM != null && oM.Success) {
							string bagid = oM.Result("${bag_id}").Trim();
							string eidtag = oM.Result("${tag_id}").Trim();
							string assignment1 = oM.Result("${assn1}").Trim();
							string assignment2 = oM.Result("${assn2}").Trim();
							string invalid = string.Empty;

							// prevent duplicates
							if (!this.ContainsKey(eidtag))
								Add(eidtag, new EarTag(bagid, eidtag, assignment1, assignment2, invalid, sDefDateTime));
						} else {
							// Any line that does not match, blank ones included, stops the import
							// with 3; records added from earlier lines stay in the bag.
							oReader.Close();
							return (int)imftErrors.MALFORMED_CSV_FILE;
						}
						sLine = oReader.ReadLine();
					}
					oReader.Close();
					return (int)imftErrors.NO_ERROR;
				}

				int ImportFromFile_XLS(string fileName) {
					OleDbConnectionStringBuilder connBuilder = new OleDbConnectionStringBuilder();
					connBuilder.Provider = "Microsoft.ACE.OLEDB.12.0";
					connBuilder.DataSource = fileName;
					// HDR=NO makes the first sheet row a data row, and IMEX=1 reads mixed-type
					// columns as text.
					connBuilder["Extended Properties"] = "Excel 12.0;HDR=NO;IMEX=1;PLSQLRSet=1;distribtx=0";
					DataSet myDataSet = new DataSet();
					using (OleDbConnection myConnection = new OleDbConnection(connBuilder.ConnectionString))
					using (OleDbCommand myCommand = myConnection.CreateCommand()) {
						// Provider or file errors here throw instead of returning a status code;
						// only the first table the schema lists is imported.
						myConnection.Open();
						DataTable sheetTable = myConnection.GetSchema("Tables");
						string theSheetName = sheetTable.Rows[0]["TABLE_NAME"].ToString();

						myCommand.CommandText = string.Format("SELECT *FROM [{0}]", theSheetName);
						using (OleDbDataAdapter myTableAdapter = new OleDbDataAdapter(myCommand))
							myTableAdapter.Fill(myDataSet);
						myConnection.Close();
					}

					string BagID, EIDTag, VisTag, AnimalID;
					string strInvalid = string.Empty;
					string strDefDateTime = System.DateTime.Now.ToString();

					// Needs bag, EID and visual tag columns, and fewer returns 7. A fourth column,
					// if present, is read as the animal ID.
					if (myDataSet.Tables[0].Columns.Count < 3)
						return 7;

					for (int w = 0; w < myDataSet.Tables[0].Rows.Count; w++) {
						BagID = myDataSet.Tables[0].Rows[w][0].ToString();
						EIDTag = myDataSet.Tables[0].Rows[w][1].ToString();
						VisTag = myDataSet.Tables[0].Rows[w][2].ToString();
						AnimalID = "";
						if ((myDataSet.Tables[0].Columns.Count > 3) && (myDataSet.Tables[0].Rows[w][3] != null))
							AnimalID = myDataSet.Tables[0].Rows[w][3].ToString();

						// prevent duplicates
						if (!this.ContainsKey(EIDTag))
							Add(EIDTag, new EarTag(BagID, EIDTag, VisTag, AnimalID, strInvalid, strDefDateTime));
					}

					return (int)imftErrors.NO_ERROR;
				}

				int ImportFromFile_XML(string fileName) {
					int retValue = (int)imftErrors.NO_ERROR;
					m_oTagBag = new XmlTagBags();
					lock (m_oTagBag) {
						m_oTagBag.Clear();
						string sDefDateTime = System.DateTime.Now.ToString();
						try {
							m_oTagBag = XmlTagBags.LoadXmlFile(fileName);
						} catch (Exception) {
							m_oTagBag = null;
							return (int)imftErrors.MALFORMED_XML_FILE;
						}

						if (m_oTagBag != null) {
							foreach (bag oTB in m_oTagBag) {
								foreach (EarTag tag in oTB.tags) {
									// Each loaded tag gets its bag's ID and this import's
									// timestamp before a fresh EarTag copy is stored.
									tag.Bag_ID = oTB.bag_id;
									tag.Date_Time = sDefDateTime;

									// prevent duplicates
									if (!this.ContainsKey(tag.EID_Tag))
										Add(tag.EID_Tag, new EarTag(oTB.bag_id, tag.EID_Tag, tag.Ear_tag, tag.Ear_Tag2, string.Empty, tag.Date_Time));
								}
							}
						} else {
							// Reached when the loader returns null without throwing; a load that
							// throws gives 5 instead.
							retValue = (int)imftErrors.MISSING_BAGS_XML_FILE;
						}
					} // lock
					return retValue;
				}

				/// <summary>
				/// Status codes the importers return. 1 for an unknown extension and 7 for too few
				/// columns are returned as literals.
				/// </summary>
				enum imftErrors : int {
					NO_ERROR = 0,
					READFILE_ERROR = 8,
					MALFORMED_CSV_FILE = 3,
					FILE_DOESNT_EXIST = 2,
					MALFORMED_XML_FILE = 5,
					MISSING_BAGS_XML_FILE = 6
				}
			}
		}
	}
}
