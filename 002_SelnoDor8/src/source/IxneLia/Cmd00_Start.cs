using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static sevSoft.DTA.SEPA;
using DynaPDF;

namespace IxneLia
{
	public class Cmd00_Start
	{
		public string[] Args;

		public Cmd00_Start(string[] args)
		{
			Args = args;
		}

		public static bool Start(string[] args)
		{
			bool rc = false;
			Cmd00_Start _me = new Cmd00_Start(args);

			try
			{
				switch (modGlobals.cEinst.sGruppe)
				{
					case var @case when Operators.CompareString(@case, "SEPA", true) == 0:
						{
							_me.Start01_SEPA();
							break;
						}

					case var case1 when Operators.CompareString(case1, "RTF", true) == 0:
						{
							_me.Start02_RTF();
							break;
						}

					case var case2 when Operators.CompareString(case2, "UploadWCF", true) == 0:
						{
							_me.Start03_UploadWCF();
							break;
						}

					case var case3 when Operators.CompareString(case3, "SendMail", true) == 0:
						{
							_me.Start04_SendMail();
							break;
						}

					case var case4 when Operators.CompareString(case4, "FTP", true) == 0:
						{
							_me.Start05_FTP();
							break;
						}

					case var case5 when Operators.CompareString(case5, "Json", true) == 0:
						{
							_me.Start06_Json();
							break;
						}

					case var case6 when Operators.CompareString(case6, "OMD", true) == 0:
						{
							_me.Start07_OMD();
							break;
						}

					case var case7 when Operators.CompareString(case7, "Craftnote", true) == 0:
						{
							_me.Start08_CraftNote();
							break;
						}

					case var case8 when Operators.CompareString(case8, "BMP", true) == 0:
						{
							_me.Start09_BMP();
							break;
						}

					case var case9 when Operators.CompareString(case9, "PDF", true) == 0:
						{
							_me.Start10_PDF();
							break;
						}

					case var case10 when Operators.CompareString(case10, "QR", true) == 0:
						{
							_me.Start11_QR();
							break;
						}

					case var case11 when Operators.CompareString(case11, "Clipboard", true) == 0:
						{
							_me.Start12_Clipboard();
							break;
						}

					case var case12 when Operators.CompareString(case12, "Exp_SQLite", true) == 0:
						{
							_me.Start13_Exp_SQLite();
							break;
						}

					case var case13 when Operators.CompareString(case13, "GoogleCal", true) == 0:
						{
							_me.Start14_GoogleCal();
							break;
						}

					case var case14 when Operators.CompareString(case14, "ZIP", true) == 0:
						{
							_me.Start15_ZIP();
							break;
						}

					case var case15 when Operators.CompareString(case15, "WebClient", true) == 0:
						{
							_me.Start16_WebClient();
							break;
						}

					case var case16 when Operators.CompareString(case16, "OpenAI", true) == 0:
						{
							_me.Start17_OpenAI();
							break;
						}

					case var case17 when Operators.CompareString(case17, "DistancematrixAI", true) == 0:
						{
							_me.Start18_DistancematrixAI();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start01_SEPA()
		{
			bool rc = false;

			try
			{
				Cmd01_SEPA x = new Cmd01_SEPA();
				ixneLiaResult res;

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "SEPA_GetIBAN", true) == 0:
						{
							modGlobals.ProBar1_set("IBAN ermitteln ...", 0, 0);
							res = x.SEPA_GetIBAN(modGlobals.cEinst.FileArgs[5], modGlobals.cEinst.FileArgs[6], modAf.c_int(modGlobals.cEinst.FileArgs[7]));
							res.write();
							break;
						}

					case var case1 when Operators.CompareString(case1, "SEPA_Ausgeben", true) == 0:
						{
							modGlobals.cEinst.Read_Weitere();
							int nMode = modAf.c_int(modGlobals.cEinst.FileArgs[4]);
							int nRec = checked((int)modAf.c_lng(modGlobals.cEinst.FileArgs[5]));
							string sFilename = modGlobals.cEinst.FileArgs[6];
							string sTxt1 = modGlobals.cEinst.FileArgs[7];
							string sTxt2 = modGlobals.cEinst.FileArgs[8];
							bool bLogWarn = modAf.c_bool(modGlobals.cEinst.FileArgs[9]);
							SEPAFormat nSepa = (SEPAFormat)modAf.c_int(modGlobals.cEinst.FileArgs[10]);
							res = x.SEPA_Ausgeben(nMode, nRec, sFilename, sTxt1, sTxt2, bLogWarn, nSepa);
							res.write();
							break;
						}

					case var case2 when Operators.CompareString(case2, "SEPA_GetBankBic", true) == 0:
						{
							res = x.SEPA_GetBankBic(modGlobals.cEinst.FileArgs[5]);
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start02_RTF()
		{
			bool rc = false;

			try
			{
				Cmd02_RTF x = new Cmd02_RTF();
				ixneLiaResult res;

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "RTF_2PlainText", true) == 0:
						{
							rc = x.RTF_2PlainText(modGlobals.cEinst.FileArgs[4], modGlobals.cEinst.FileArgs[5]);
							res = x.Res;
							res.write();
							break;
						}

					case var case1 when Operators.CompareString(case1, "RTF_2AccHTMLPlainText", true) == 0:
						{
							rc = x.RTF_2AccHtmlPlainText(modGlobals.cEinst.FileArgs[4], modGlobals.cEinst.FileArgs[5]);
							res = x.Res;
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start03_UploadWCF()
		{
			bool rc = false;

			try
			{
				ixneLiaResult res;

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "UploadWCF", true) == 0:
						{
							Cmd03_UploadWCF hlp = new Cmd03_UploadWCF(modGlobals.cEinst.FileArgs[4], modGlobals.cEinst.FileArgs[5], modGlobals.cEinst.FileArgs[6], modGlobals.cEinst.FileArgs[7], modGlobals.cEinst.FileArgs[8]);
							res = hlp.res;
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start04_SendMail()
		{
			bool rc = false;

			try
			{
				ixneLiaResult res;

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "SendMail_Exchange365", true) == 0:
						{
							break;
						}

					case var case1 when Operators.CompareString(case1, "SendMail_SMTP", true) == 0:
						{
							string sUser = modGlobals.cEinst.FileArgs[4];
							string sPasw = modGlobals.cEinst.FileArgs[5];
							string sSenderAdr = modGlobals.cEinst.FileArgs[6];
							string sSenderIdent = modGlobals.cEinst.FileArgs[7];
							string sSmtpServer = modGlobals.cEinst.FileArgs[8];
							string sSmtpPort = modGlobals.cEinst.FileArgs[9];
							string sTo = modGlobals.cEinst.FileArgs[10];
							string sCC = modGlobals.cEinst.FileArgs[11];
							string sBCC = modGlobals.cEinst.FileArgs[12];
							string sSubject = modGlobals.cEinst.FileArgs[13];
							string sBody = modGlobals.cEinst.FileArgs[14];
							string sAttachments = modGlobals.cEinst.FileArgs[15];
							res = Cmd04_SendMail.SendMail_SMTP(sUser, sPasw, sSenderAdr, sSenderIdent, sSmtpServer, sSmtpPort, sTo, sCC, sBCC, sSubject, sBody, sAttachments);
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}


		private bool Start05_FTP()
		{
			bool rc = false;
			Cmd05_FTP x;
			ixneLiaResult res = default;

			try
			{
				x = new Cmd05_FTP(modGlobals.cEinst.FileArgs[4], modGlobals.cEinst.FileArgs[5], modGlobals.cEinst.FileArgs[6], modGlobals.cEinst.FileArgs[7], modGlobals.cEinst.FileArgs[8]);

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "FTP_Dir", true) == 0:
						{
							modGlobals.ProBar1_set("FTP Verzeichnis lesen ...", 0, 0);
							res = x.FTP_Dir(modGlobals.cEinst.FileArgs[9]);
							res.write();
							modGlobals.ProBar1_set("FTP Verzeichnis lesen ...", 1, 1);
							break;
						}

					case var case1 when Operators.CompareString(case1, "FTP_Download", true) == 0:
						{
							modGlobals.ProBar1_set("FTP Datei herunterladen ...", 0, 0);
							res = x.FTP_Download(modGlobals.cEinst.FileArgs[9], modGlobals.cEinst.FileArgs[10], Conversions.ToBoolean(modGlobals.cEinst.FileArgs[11]));
							res.write();
							modGlobals.ProBar1_set("FTP Datei herunterladen ...", 1, 1);
							break;
						}

					case var case2 when Operators.CompareString(case2, "FTP_Download_ByFilter", true) == 0:
						{
							modGlobals.ProBar1_set("FTP Dateien herunterladen ...", 0, 0);
							res = x.FTP_Download_ByFilter(modGlobals.cEinst.FileArgs[9], modGlobals.cEinst.FileArgs[10], Conversions.ToBoolean(modGlobals.cEinst.FileArgs[11]));
							res.write();
							modGlobals.ProBar1_set("FTP Dateien herunterladen ...", 1, 1);
							break;
						}

					case var case3 when Operators.CompareString(case3, "FTP_Upload", true) == 0:
						{
							modGlobals.ProBar1_set("FTP Dateien hochladen ...", 0, 0);
							res = x.FTP_Upload(modGlobals.cEinst.FileArgs[9], modGlobals.cEinst.FileArgs[10]);
							res.write();
							modGlobals.ProBar1_set("FTP Dateien hochladen ...", 1, 1);
							break;
						}

					case var case4 when Operators.CompareString(case4, "FTP_Delete", true) == 0:
						{
							modGlobals.ProBar1_set("FTP Datei löschen ...", 0, 0);
							res = x.FTP_Delete(modGlobals.cEinst.FileArgs[9]);
							res.write();
							modGlobals.ProBar1_set("FTP Datei löschen ...", 1, 1);
							break;
						}
				}

				modGlobals.ProBar2_set(res.par0 + " " + res.par1, 0, 0, false);
				modGlobals.Debug_InfoText = res.par0 + " " + res.par1;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start06_Json()
		{
			bool rc = false;

			try
			{
				Cmd06_Json x = new Cmd06_Json();
				ixneLiaResult res;

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "Json_2Xml", true) == 0:
						{
							string pJson = modGlobals.cEinst.FileArgs[4];
							string pXml = modGlobals.cEinst.FileArgs[5];
							string pSchema = modGlobals.cEinst.FileArgs[6];
							rc = x.Json_2Xml(pJson, pXml, pSchema);
							res = x.Res;
							res.write();
							break;
						}

					case var case1 when Operators.CompareString(case1, "Json_FileFormat", true) == 0:
						{
							string psJsonFile = modGlobals.cEinst.FileArgs[4];
							string pOutFile = modGlobals.cEinst.FileArgs[5];
							rc = x.Json_FileFormat(psJsonFile, pOutFile);
							res = x.Res;
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start07_OMD()
		{
			bool rc = false;

			try
			{
				ixneLiaResult res = new ixneLiaResult();

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "OMD_GetByArtikelNr", true) == 0:
						{
							modGlobals.cEinst.Read_Weitere();
							string sArtNr = modGlobals.cEinst.FileArgs[4];
							string sKey = modGlobals.cEinst.FileArgs[5];
							string pCacheDir = modGlobals.cEinst.FileArgs[6];
							string pResFile = modGlobals.cEinst.FileArgs[7];
							bool bDL_Pics = modAf.c_bool(modGlobals.cEinst.FileArgs[8]);
							bool bDL_Docs = modAf.c_bool(modGlobals.cEinst.FileArgs[9]);
							res = Cmd07_OMD.OMD_GetByArtikelNr(sArtNr, sKey, pCacheDir, pResFile, bDL_Pics, bDL_Docs);
							res.write();
							break;
						}

					case var case1 when Operators.CompareString(case1, "OMD_GetPicture", true) == 0:
						{
							modGlobals.cEinst.Read_Weitere();
							string p1 = modGlobals.cEinst.FileArgs[4];
							string p2 = modGlobals.cEinst.FileArgs[5];
							res = Cmd07_OMD.OMD_GetPicture(p1, p2);
							res.write();
							break;
						}

					case var case2 when Operators.CompareString(case2, "OMD_GetDocument", true) == 0:
						{
							modGlobals.cEinst.Read_Weitere();
							string p1 = modGlobals.cEinst.FileArgs[4];
							string p2 = modGlobals.cEinst.FileArgs[5];
							res = Cmd07_OMD.OMD_GetDocument(p1, p2);
							res.write();
							break;
						}

					default:
						{
							res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start08_CraftNote()
		{
			bool rc = false;

			try
			{
				Cmd08_CraftNote x = new Cmd08_CraftNote();
				ixneLiaResult res = new ixneLiaResult();

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "", true) == 0:
						{
							break;
						}

					default:
						{
							res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start09_BMP()
		{
			bool rc = false;

			try
			{
				ixneLiaResult res = new ixneLiaResult();

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "BMP_FileVerkleinern", true) == 0:
						{
							string pFileIn = modGlobals.cEinst.FileArgs[4];
							string pFileOut = modGlobals.cEinst.FileArgs[5];
							int newWidth = modAf.c_int(modGlobals.cEinst.FileArgs[6]);
							res = Cmd09_BMP.BMP_FileVerkleinern(pFileIn, pFileOut, newWidth);
							res.write();
							break;
						}

					case var case1 when Operators.CompareString(case1, "BMP_FileRotate90R", true) == 0:
						{
							string pFileIn = modGlobals.cEinst.FileArgs[4];
							string pFileOut = modGlobals.cEinst.FileArgs[5];
							res = Cmd09_BMP.BMP_FileRotate90R(pFileIn, pFileOut);
							res.write();
							break;
						}

					default:
						{
							res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start10_PDF()
		{
			bool rc = false;

			try
			{
				ixneLiaResult res = new ixneLiaResult();
				Cmd10_PDF x = new Cmd10_PDF();

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "PDF_AddAttach", true) == 0:
						{
							string pSourcePdfPath = modGlobals.cEinst.FileArgs[4];
							string pAttachmentPath = modGlobals.cEinst.FileArgs[5];
							string pTargetPdfPath = modGlobals.cEinst.FileArgs[6];
							TConformanceType pConformance = (TConformanceType)modAf.c_int(modGlobals.cEinst.FileArgs[7]);
							string pLang = modGlobals.cEinst.FileArgs[8];
							res = x.AddAttach(pSourcePdfPath, pAttachmentPath, pTargetPdfPath, pConformance, pLang);
							res.write();
							break;
						}

					case var case1 when Operators.CompareString(case1, "PDF_GetAttach", true) == 0:
						{
							string p1 = modGlobals.cEinst.FileArgs[4];
							res = x.getAttach(p1);
							res.write();
							break;
						}

					case var case2 when Operators.CompareString(case2, "PDF_Merge", true) == 0:
						{
							string p1 = modGlobals.cEinst.FileArgs[4];
							string p2 = modGlobals.cEinst.FileArgs[5];
							bool p3 = modAf.c_bool(modGlobals.cEinst.FileArgs[6]);
							res = x.Merge(p1, p2, p3);
							res.write();
							break;
						}

					case var case3 when Operators.CompareString(case3, "PDF_AddHintergrundPDF", true) == 0:
						{
							string p1 = modGlobals.cEinst.FileArgs[4];
							string p2 = modGlobals.cEinst.FileArgs[5];
							string p3 = modGlobals.cEinst.FileArgs[6];
							string p4 = modGlobals.cEinst.FileArgs[7];
							bool p5 = modAf.c_bool(modGlobals.cEinst.FileArgs[8]);
							res = x.AddHintergrundPDF(p1, p2, p3, p4, p5);
							res.write();
							break;
						}

					case var case4 when Operators.CompareString(case4, "PDF_Optimize", true) == 0:
						{
							string p1 = modGlobals.cEinst.FileArgs[4];
							string p2 = modGlobals.cEinst.FileArgs[5];
							int p3 = Conversions.ToInteger(modGlobals.cEinst.FileArgs[6]);
							int p4 = Conversions.ToInteger(modGlobals.cEinst.FileArgs[7]);
							int p5 = modAf.c_int(modGlobals.cEinst.FileArgs[8]);
							res = x.Optimize(p1, p2, p3, p4, p5);
							res.write();
							break;
						}

					case var case5 when Operators.CompareString(case5, "PDF_CreateFormFields_Test", true) == 0:
						{
							res = x.CreateFormFields_Test();
							res.write();
							break;
						}

					case var case6 when Operators.CompareString(case6, "PDF_PrintFile", true) == 0:
						{
							string p1 = modGlobals.cEinst.FileArgs[4];
							string p2 = modGlobals.cEinst.FileArgs[5];
							res = x.PrintFile(p1, p2);
							res.write();
							break;
						}

					case var case7 when Operators.CompareString(case7, "PDF_FrmAddFlds", true) == 0:
						{
							modGlobals.cEinst.Read_Weitere();
							string p1 = modGlobals.cEinst.FileArgs[4];
							int p2 = modAf.c_int(modGlobals.cEinst.FileArgs[5]);
							string p3 = modGlobals.cEinst.FileArgs[6];
							string p4 = modGlobals.cEinst.FileArgs[7];
							int p5 = modAf.c_int(modGlobals.cEinst.FileArgs[8]);
							bool p6 = modAf.c_bool(modGlobals.cEinst.FileArgs[9]);
							res = x.FrmAddFlds(p1, p2, p3, p4, p5, p6);
							res.write();
							break;
						}

					case var case8 when Operators.CompareString(case8, "PDF_FrmFillFlds", true) == 0:
						{
							modGlobals.cEinst.Read_Weitere();
							string p1 = modGlobals.cEinst.FileArgs[4];
							int p2 = modAf.c_int(modGlobals.cEinst.FileArgs[5]);
							string p3 = modGlobals.cEinst.FileArgs[6];
							string p4 = modGlobals.cEinst.FileArgs[7];
							bool p5 = modAf.c_bool(modGlobals.cEinst.FileArgs[8]);
							res = x.FrmFillFlds(p1, p2, p3, p4, p5);
							res.write();
							break;
						}

					case var case9 when Operators.CompareString(case9, "PDF_FrmFlatten", true) == 0:
						{
							string p1 = modGlobals.cEinst.FileArgs[4];
							string p2 = modGlobals.cEinst.FileArgs[5];
							res = x.FrmFlatten(p1, p2);
							res.write();
							break;
						}

					case var case10 when Operators.CompareString(case10, "PDF_Convert2PDFA", true) == 0:
						{
							string p1 = modGlobals.cEinst.FileArgs[4];
							string p2 = modGlobals.cEinst.FileArgs[5];
							int p3 = modAf.c_int(modGlobals.cEinst.FileArgs[6]);
							res = x.Convert2PDFA(p1, p2, (TConformanceType)p3);
							res.write();
							break;
						}

					default:
						{
							res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
							res.write();
							break;
						}
				}

				modGlobals.Debug_InfoText = Conversions.ToString(DateTime.Now) + ": " + res.par0 + " " + res.par1 + "\r\n" + modGlobals.GetErrors();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start11_QR()
		{
			bool rc = false;

			try
			{
				ixneLiaResult res = new ixneLiaResult();

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "QR_CreateEpcCodeBmp", true) == 0:
						{
							string pFileOut = modGlobals.cEinst.FileArgs[4];
							string pQrData = modGlobals.cEinst.FileArgs[5];
							string pFormat = modGlobals.cEinst.FileArgs[6];
							string pVersion = modGlobals.cEinst.FileArgs[7];
							string pEcl = modGlobals.cEinst.FileArgs[8];
							string pScale = modGlobals.cEinst.FileArgs[9];
							res = Cmd11_QR.CreateEpcCodeBmp(pFileOut, pQrData, pFormat, pVersion, pEcl, pScale);
							res.write();
							break;
						}

					default:
						{
							res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start12_Clipboard()
		{
			bool rc = false;

			try
			{
				ixneLiaResult res = new ixneLiaResult();

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "Clipboard_2Files", true) == 0:
						{
							res = Cmd12_Clipboard.ClipBoard_2Files_Dlg();
							res.write();
							break;
						}

					default:
						{
							res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start13_Exp_SQLite()
		{
			bool rc = false;

			try
			{
				modGlobals.cEinst.Read_Weitere();

				ixneLiaResult res = new ixneLiaResult();

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "Exp_SQLite_Adressen", true) == 0:
						{
							string pSQLiteFilename = modGlobals.cEinst.FileArgs[4];
							res = Cmd13_Exp_SQLite.Exp_SQLite_Adressen(pSQLiteFilename);
							res.write();
							break;
						}

					case var case1 when Operators.CompareString(case1, "Exp_SQLite_Material", true) == 0:
						{
							string pSQLiteFilename = modGlobals.cEinst.FileArgs[4];
							bool pMitBild = modAf.c_bool(modGlobals.cEinst.FileArgs[5]);
							res = Cmd13_Exp_SQLite.Exp_SQLite_Material(pSQLiteFilename, pMitBild);
							res.write();
							break;
						}

					default:
						{
							res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start14_GoogleCal()
		{
			bool rc = false;

			try
			{
				modGlobals.cEinst.Read_Weitere();
				ixneLiaResult res = new ixneLiaResult();

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "GoogleCal_GetToken", true) == 0:
						{
							long pAPortExpected = modAf.c_int(modGlobals.cEinst.FileArgs[4]);
							res = Cmd14_GoogleCal.GoogleCal_GetToken(checked((int)pAPortExpected));
							res.write();
							break;
						}

					case var case1 when Operators.CompareString(case1, "GoogleCal_Sync", true) == 0:
						{
							int pCopyMode = modAf.c_int(modGlobals.cEinst.FileArgs[4]);
							bool pGCalLogin = modAf.c_bool(modGlobals.cEinst.FileArgs[5]);
							res = Cmd14_GoogleCal.GoogleCal_Sync(pCopyMode, pGCalLogin);
							res.write();
							break;
						}

					default:
						{
							res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start15_ZIP()
		{
			bool rc = false;

			try
			{
				ixneLiaResult res = new ixneLiaResult();

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "ZIP_CreateZipFromFolder", true) == 0:
						{
							string pSource = modGlobals.cEinst.FileArgs[4];
							string pTarget = modGlobals.cEinst.FileArgs[5];
							bool pDelTarget = modAf.c_bool(modGlobals.cEinst.FileArgs[6]);
							res = Cmd15_Zip.CreateZipFromFolder(pSource, pTarget, pDelTarget);
							res.write();
							break;
						}

					case var case1 when Operators.CompareString(case1, "ZIP_AddFiles", true) == 0:
						{
							string pSource = modGlobals.cEinst.FileArgs[4];
							string pVzPath = modGlobals.cEinst.FileArgs[5];
							string pTarget = modGlobals.cEinst.FileArgs[6];
							bool pDelTarget = modAf.c_bool(modGlobals.cEinst.FileArgs[7]);
							res = Cmd15_Zip.AddFiles(pSource, pVzPath, pTarget, pDelTarget, true);
							res.write();
							break;
						}

					case var case2 when Operators.CompareString(case2, "ZIP_AddFilesFromFolder", true) == 0:
						{
							string pSource = modGlobals.cEinst.FileArgs[4];
							string pVzPath = modGlobals.cEinst.FileArgs[5];
							string pTarget = modGlobals.cEinst.FileArgs[6];
							bool pDelTarget = modAf.c_bool(modGlobals.cEinst.FileArgs[7]);
							res = Cmd15_Zip.AddFilesFromFolder(pSource, pVzPath, pTarget, pDelTarget, true);
							res.write();
							break;
						}

					case var case3 when Operators.CompareString(case3, "ZIP_Entpacken", true) == 0:
						{
							string pSource = modGlobals.cEinst.FileArgs[4];
							string pTarget = modGlobals.cEinst.FileArgs[5];
							res = Cmd15_Zip.Entpacken(pSource, pTarget);
							res.write();
							break;
						}

					default:
						{
							res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start16_WebClient()
		{
			bool rc = false;

			try
			{
				ixneLiaResult res = new ixneLiaResult();

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "WebClient_DownloadFile", true) == 0:
						{
							string pUrl = modGlobals.cEinst.FileArgs[4];
							string pDest = modGlobals.cEinst.FileArgs[5];
							string pProxyIp = modGlobals.cEinst.FileArgs[6];
							string pProxyUser = modGlobals.cEinst.FileArgs[7];
							bool pProxyUserDlg = modAf.c_bool(modGlobals.cEinst.FileArgs[8]);
							res = Cmd16_WebClient.DownloadFile(pUrl, pDest, pProxyIp, pProxyUser, pProxyUserDlg);
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start17_OpenAI()
		{
			bool rc = false;

			try
			{
				ixneLiaResult res = new ixneLiaResult();

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "OpenAI_Chat", true) == 0:
						{
							string pApiKey = modGlobals.cEinst.FileArgs[4];
							string pProxyIp = modGlobals.cEinst.FileArgs[5];
							string pModel = modGlobals.cEinst.FileArgs[6];
							string pMessages = modGlobals.cEinst.FileArgs[7];
							string pMessages2 = modGlobals.cEinst.FileArgs[8];
							int pTimeout = modAf.c_int(modGlobals.cEinst.FileArgs[9]);
							int pMaxTokens = modAf.c_int(modGlobals.cEinst.FileArgs[16]);
							res = Cmd17_OpenAI.ChatAsync(pApiKey, pProxyIp, pModel, pMessages, pMessages2, pMaxTokens, pTimeout);
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}

		private bool Start18_DistancematrixAI()
		{
			bool rc = false;

			try
			{
				ixneLiaResult res = new ixneLiaResult();

				switch (modGlobals.cEinst.sAction)
				{
					case var @case when Operators.CompareString(@case, "DistancematrixAI_GetDistance", true) == 0:
						{
							string pUrl = modGlobals.cEinst.FileArgs[4];
							string pApiKey = modGlobals.cEinst.FileArgs[5];
							string pStart = modGlobals.cEinst.FileArgs[6];
							string pZiel = modGlobals.cEinst.FileArgs[7];
							res = Cmd18_DistancematrixAI.Get_Distance(pUrl, pApiKey, pStart, pZiel);
							res.write();
							break;
						}

					default:
						{
							res.ErrorMsg = modGlobals.cEinst.sAction + " nicht unterstützt!";
							res.write();
							break;
						}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exc = ex;
				modSonst.msgError(exc);
				ProjectData.ClearProjectError();
			}

			return rc;
		}
	}
}
