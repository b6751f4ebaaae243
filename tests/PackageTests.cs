/*
 * Checks the station package model in three ways: a save-and-load round trip, the rule for when an
 * auditorium or package counts as exported, and the file names TrbCreator builds for each test
 * type and blank group. The round-trip test builds a package in a fresh folder, saves it and loads
 * it back from the same folder. It then compares codes, flags, group types, image metadata and the
 * preview paths the loader derives from that folder. The other tests call the model and TrbCreator
 * directly.
 */
using System;
using System.IO;
using System.Linq;
using RemoteScanning.Common;
using RemoteScanning.Package;
using USE55.Common.Consts;
using Xunit;

namespace RemoteScanning.Tests
{
    public class PackageTests
    {
        [Fact]
        public void StationPackage_SaveAndLoad_KeepsAuditoriumsImagesAndFlags()
        {
            // Each run gets its own empty folder, so Load sees only what this Save wrote.
            string dir = Ui.TempDir();
            var package = new StationPackage { StationCode = 1234, StationName = "Школа № 1", StationDirectory = dir };
            // The arguments are the code, the planning flag and the participant count, as the
            // asserts on Code, IsPlanning and Participants show.
            var auditorium = package.AddAuditorium(5, true, 20);
            var image = new ScannedImage { Barcode = "2037000000000", BlankType = BlankTypes.R, Number = 1, Width = 2480, Height = 3508, XResolution = 300, YResolution = 300 };
            auditorium.BlanksR.Blanks.Add(image);
            auditorium.BlanksN2.Blanks.Add(new ScannedImage { BlankType = BlankTypes.N2L1 });
            // Only R is flagged while N2 also holds an image, so the load can show the two flags
            // are kept apart.
            auditorium.BlanksRExported = true;
            package.BlanksF.Blanks.Add(new ScannedImage { BlankType = BlankTypes.Undefined });
            package.BlanksFExported = true;
            package.BlanksVdK.Blanks.Add(new ScannedImage { BlankType = BlankTypes.BlanksVdK });
            package.DeletedAuditoriums.Add(7);
            package.Save();

            var loaded = StationPackage.Load(dir);

            Assert.Equal(1234, loaded.StationCode);
            Assert.Equal("Школа № 1", loaded.StationName);
            Assert.Equal(new[] { 7 }, loaded.DeletedAuditoriums);
            // Single also proves the round trip neither drops nor duplicates the auditorium.
            var aud = loaded.Auditorums.Single();
            Assert.Equal(5, aud.Code);
            Assert.True(aud.IsPlanning);
            Assert.Equal(20, aud.Participants);
            Assert.True(aud.BlanksRExported);
            Assert.False(aud.BlanksN2Exported);
            Assert.True(loaded.BlanksFExported);
            // Group types are stored as numbers in the order of BlankTypes1.
            Assert.Equal((int)BlankTypes1.R, (int)aud.BlanksR.BlankType);
            Assert.Equal((int)BlankTypes1.N2, (int)aud.BlanksN2.BlankType);
            Assert.Equal((int)BlankTypes1.F, (int)loaded.BlanksF.BlankType);
            // The VdK group reads back as BlankTypes.VK and is compared as an enum, not by a
            // BlankTypes1 number.
            Assert.Equal(BlankTypes.VK, loaded.BlanksVdK.BlankType);
            var img = aud.BlanksR.Blanks.Single();
            // The Guid survives the round trip, and the preview paths below are built from it.
            Assert.Equal(image.Guid, img.Guid);
            Assert.Equal("2037000000000", img.Barcode);
            Assert.Equal(BlankTypes.R, img.BlankType);
            Assert.Equal(new[] { 2480, 3508, 300, 300 }, new[] { img.Width, img.Height, img.XResolution, img.YResolution });
            // No preview path was set before saving; after Load it is the folder given to Load, a
            // subfolder named by the auditorium code (5), and the Guid with _p appended.
            Assert.Equal(Path.Combine(dir, "5", image.Guid + "_p"), img.CurrentPreviewFilePath);
            Assert.Equal(BlankTypes.N2L1, aud.BlanksN2.Blanks.Single().BlankType);
            // Package-level groups such as F and VdK sit under a ved subfolder instead of an
            // auditorium folder.
            Assert.Equal(Path.Combine(dir, "ved", loaded.BlanksF.Blanks[0].Guid + "_p"), loaded.BlanksF.Blanks[0].CurrentPreviewFilePath);
            Assert.Equal(Path.Combine(dir, "ved", loaded.BlanksVdK.Blanks[0].Guid + "_p"), loaded.BlanksVdK.Blanks[0].CurrentPreviewFilePath);

            // A fresh empty folder holds no saved package, and Load returns null for it.
            Assert.Null(StationPackage.Load(Ui.TempDir()));
        }

        [Fact]
        public void Exported_NeedsEveryNonEmptyGroupFlagged()
        {
            // With no images in any group the auditorium is not exported.
            var aud = new StationAuditorum();
            Assert.False(aud.Exported);
            aud.BlanksN2.Blanks.Add(new ScannedImage());
            aud.BlanksN2Exported = true;
            // A flagged N2 group on its own still leaves the auditorium unexported; it turns true
            // only once R images are added and flagged, while a flagged Soch group alone is
            // enough.
            Assert.False(aud.Exported);
            aud.BlanksR.Blanks.Add(new ScannedImage());
            Assert.False(aud.Exported);
            aud.BlanksRExported = true;
            Assert.True(aud.Exported);

            var soch = new StationAuditorum();
            soch.BlanksSoch.Blanks.Add(new ScannedImage());
            soch.BlanksSochExported = true;
            Assert.True(soch.Exported);

            var package = new StationPackage();
            // An empty package is not exported.
            Assert.False(package.Exported);
            package.BlanksVd.Blanks.Add(new ScannedImage());
            package.BlanksVdExported = true;
            Assert.True(package.Exported);
            package.BlanksF.Blanks.Add(new ScannedImage());
            // F images count against the result until F is flagged as well.
            Assert.False(package.Exported);
            package.BlanksFExported = true;
            Assert.True(package.Exported);
        }

        /// <summary>
        /// For station 12, auditorium 5, date 2026-05-28 and subject 1: 12 pads to 0012 (000012 for
        /// SOCH and SOBES), 5 to 0005, the date becomes 28.05.2026 and 1 becomes 01. SOBES is
        /// written SOB, and USE has no type name in front.
        /// </summary>
        [Theory]
        [InlineData(TestTypes.OGE, 12, "OGE_0012_0005_28.05.2026_01_")]
        [InlineData(TestTypes.GVE9, 12, "GVE9_0012_0005_28.05.2026_01_")]
        [InlineData(TestTypes.GVE11, 12, "GVE11_0012_0005_28.05.2026_01_")]
        [InlineData(TestTypes.RYA9, 12, "RYA9_0012_0005_28.05.2026_01_")]
        [InlineData(TestTypes.SOCH, 12, "SOCH_000012_0005_28.05.2026_01_")]
        [InlineData(TestTypes.SOBES, 12, "SOB_000012_0005_28.05.2026_01_")]
        [InlineData(TestTypes.USE, 12, "0012_0005_28.05.2026_01_")]
        public void TrbCreator_FileNamePrefixByTestType(TestTypes testType, int stationCode, string expected)
        {
            // Every prefix is checked with the registration group, which adds R at the end.
            Assert.Equal(expected + "R", TrbCreator.CreateFileName(testType, 1, "Русский язык", "2026-05-28", stationCode, 5, BlankTypes.Регистрация));
        }

        [Theory]
        [InlineData(BlankTypes.ОтветыБ1, "1")]
        [InlineData(BlankTypes.ОтветыБ2, "2")]
        [InlineData(BlankTypes.Регистрация, "R")]
        [InlineData(BlankTypes.RA, "RA")]
        [InlineData(BlankTypes.A, "A")]
        [InlineData(BlankTypes.V, "V")]
        [InlineData(BlankTypes.VA, "VA")]
        [InlineData(BlankTypes.VK, "VK")]
        [InlineData(BlankTypes.F, "F")]
        [InlineData(BlankTypes.Сочинение, "RZ")]
        [InlineData(BlankTypes.Собеседование, "Sob")]
        [InlineData(BlankTypes.F1204, "F1204")]
        public void TrbCreator_FileNameSuffixByGroup(BlankTypes group, string suffix)
        {
            // 7777 already has four digits and passes unchanged, station 1 pads to 0001, and the
            // empty subject name leaves no mark in the name.
            Assert.Equal("OGE_0001_7777_28.05.2026_01_" + suffix, TrbCreator.CreateFileName(TestTypes.OGE, 1, "", "2026-05-28", 1, 7777, group));
        }

        [Fact]
        public void TrbCreator_RefusesAPageType()
        {
            // T has no suffix mapping, and CreateFileName throws ApplicationException instead of
            // returning a name.
            Assert.Throws<ApplicationException>(() => TrbCreator.CreateFileName(TestTypes.OGE, 1, "", "2026-05-28", 1, 1, BlankTypes.T));
        }
    }
}
