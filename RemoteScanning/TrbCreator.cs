/*
 * Builds names for scanned-blank archives and writes those archives. CreateFileName joins a
 * test-type prefix, zero-padded station and auditorium codes, the exam date, the subject code and
 * a blank-type suffix. Create takes the name without extension as the stem for each image entry,
 * packs the images into a zip with a password chosen by test type, and adds metadata.xml listing
 * each entry's name and MD5.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Ionic.Zip;
using USE55.Common;
using System.Xml.Linq;
using RemoteScanning.Common;

namespace RemoteScanning {
	class TrbCreator {
		public static string CreateFileName(USE55.Common.Consts.TestTypes testType, int subjectCode, string subjectName, string examDate, int stationCode, int auditoriumCode, BlankTypes blankType) {
			// Test types not matched below leave the prefix empty.
			string name = "";

			if (testType == USE55.Common.Consts.TestTypes.OGE || testType == USE55.Common.Consts.TestTypes.OGEMath) {
				name = "OGE_";
			} else if (testType == USE55.Common.Consts.TestTypes.aGVE9) {
				name = "GVE9_";
			} else if (testType == USE55.Common.Consts.TestTypes.aGVE11) {
				name = "GVE11_";
			} else if (testType == USE55.Common.Consts.TestTypes.aRYA9) {
				name = "RYA9_";
			} else if (testType == USE55.Common.Consts.TestTypes.aSOCH) {
				name = "SOCH_";
			}
			else if (testType == USE55.Common.Consts.TestTypes.aSOB)
			{
				name = "SOB_";
			}

			// Reads the year from index 0, the month from 5 and the day from 8, and writes them as
			// day.month.year; a string shorter than 10 characters throws
			// ArgumentOutOfRangeException.
			string correctExamDate = examDate.Substring(8, 2) + "." + examDate.Substring(5, 2) + "." + examDate.Substring(0, 4);

			if (testType == USE55.Common.Consts.TestTypes.aSOCH || testType == USE55.Common.Consts.TestTypes.aSOB) {
				// Leading zeros pad the value: "0#####" turns 123 into 000123 and "0###" turns it
				// into 0123; larger values keep all their digits.
				name += stationCode.ToString("0#####");
			} else {
				name += stationCode.ToString("0###");
			}

			// For example OGE, station 123, auditorium 5, subject 2 and blank N1 give
			// OGE_0123_0005_DD.MM.YYYY_02_1.
			name = name + "_" + auditoriumCode.ToString("0###") + "_" + correctExamDate + "_" + subjectCode.ToString("0#") + "_";
			switch (blankType) {
			case BlankTypes.N1:
				name += "1";
				break;
			case BlankTypes.N2:
				name += "2";
				break;
			case BlankTypes.R:
				name += "R";
				break;
			case BlankTypes.RA:
				name += "RA";
				break;
			case BlankTypes.A:
				name += "A";
				break;
			case BlankTypes.V:
				name += "V";
				break;
			case BlankTypes.VA:
				name += "VA";
				break;
			case BlankTypes.VK:
				name += "VK";
				break;
			case BlankTypes.F:
				name += "F";
				break;
			case BlankTypes.RZ:
				name += "RZ";
				break;
			case BlankTypes.Sob:
				name += "Sob";
				break;
			case BlankTypes.F1204:
				name += "F1204";
				break;
			default:
				// An unlisted blank type throws instead of producing a name without a suffix.
				throw new ApplicationException("Undefined BlankTypes: " + blankType + ".");
			}
			return name;
		}

		public static void Create(string filePath, List<string> images) {
			// Removes any earlier archive at the path, so the new one replaces it.
			WorkDirectories.SafeDeteleFile(filePath);
			string baseName = Path.GetFileNameWithoutExtension(filePath);
			using (ZipFile zip = new ZipFile(Encoding.UTF8)) {
				// The password is set before any AddEntry call because DotNetZip applies it to
				// entries added afterward; unlisted test types, OGEMath included, get no password.
				if (AppContext.Settings.LastTestType == USE55.Common.Consts.TestTypes.OGE) {
					zip.Password = "<OGE_ARCHIVE_PASSWORD>";
				} else if (AppContext.Settings.LastTestType == USE55.Common.Consts.TestTypes.aGVE9) {
					zip.Password = "<GVE9_ARCHIVE_PASSWORD>";
				} else if (AppContext.Settings.LastTestType == USE55.Common.Consts.TestTypes.aGVE11) {
					zip.Password = "<GVE11_ARCHIVE_PASSWORD>";
				} else if (AppContext.Settings.LastTestType == USE55.Common.Consts.TestTypes.aRYA9) {
					zip.Password = "<RYA9_ARCHIVE_PASSWORD>";
				} else if (AppContext.Settings.LastTestType == USE55.Common.Consts.TestTypes.aSOCH) {
					zip.Password = "<SOCH_ARCHIVE_PASSWORD>";
				}
				else if (AppContext.Settings.LastTestType == USE55.Common.Consts.TestTypes.aSOB)
				{
					zip.Password = "<SOB_ARCHIVE_PASSWORD>";
				}

				XElement root = new XElement("Root");
				int num = 0;
				foreach (string imageFilePath in images) {
					// Entries get the stem plus a counter from 001, whatever the source name was;
					// past 999 the counter has four digits.
					string imageName = baseName + "_" + (++num).ToString("0##") + ".tiff";
					using (FileStream stream = new FileStream(imageFilePath, FileMode.Open)) {
						byte[] imgBuffer = new byte[stream.Length];
						stream.Read(imgBuffer, 0, imgBuffer.Length);
						zip.AddEntry(imageName, imgBuffer);
					}

					// The hash comes from the source file on disk, not from the buffer added to
					// the archive.
					string md5 = Hasher.GetMd5Hash(imageFilePath);
					XElement elTiff = new XElement("Tiff");
					XAttribute attrName = new XAttribute("Name", imageName);
					XAttribute attrMd5 = new XAttribute("Md5", md5);
					elTiff.Add(attrName);
					elTiff.Add(attrMd5);
					root.Add(elTiff);
				}

				XDocument doc = new XDocument();
				doc.Declaration = null;
				doc.Add(root);
				using (MemoryStream stream = new MemoryStream()) {
					doc.Save(stream);
					// Save leaves the position at the end, so the stream is rewound before its
					// bytes are copied.
					stream.Seek(0, SeekOrigin.Begin);
					byte[] xmlBuffer = new byte[stream.Length];
					stream.Read(xmlBuffer, 0, xmlBuffer.Length);
					zip.AddEntry("metadata.xml", xmlBuffer);
				}
				zip.Save(filePath);
			}
		}
	}
}
