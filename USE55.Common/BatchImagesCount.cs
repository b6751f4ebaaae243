/*
 * Counts the pages of a FineForm batch by sheet kind and stores the totals for the batch in the
 * BatchImagesCount table through a merge. The kind of each page comes from the barcode in its
 * "Код_1" field, or from its template name when the test type is SOCH. Update turns off
 * application messages while it runs. Afterwards it restores the previous setting and resets the
 * batch's current page, whether or not it succeeded. Failures in the loop or the database write go
 * to ExceptionProcessor unless Silent is set.
 */
using System;
using FineForm;
using IUSE55Objs;
using LinqToDB;
using LinqToDB.Data;
using USE55.Common.Consts;
using USE55.Common.Exceptions;
using USE55.Db;
using USE55.Db.DB2;

namespace USE55.Common
{
    public class BatchImagesCount
    {
        /// <summary>
        /// When true, an exception caught by Update is swallowed without being reported.
        /// </summary>
        public bool Silent { get; set; }
        private readonly TestTypes testType;

        public BatchImagesCount()
        {
            // The test type is read once, at construction. An instance keeps classifying with that
            // value even if Db2Service.TestType changes later.
            testType = (TestTypes)Db2Service.TestType;
        }

        public void Update(IFineFormBatchDoc frBatch, IUSE55Doc mpBatch)
        {
            var ffApp = frBatch.Application;
            // Saved so that the finally block can restore the user's setting after messages are
            // turned off for the batch run.
            var oldTextMessagesShowMode = ffApp.ShowMessages;

            try
            {
                int images = 0;
                int blank2List1 = 0;
                int blank2List2 = 0;
                int blank2Dbo = 0;
                int blank1 = 0;
                int blankR = 0;

                ffApp.ShowMessages = false;

                // Walks positions 1..Count. PageNumber turns each position into the page number
                // that Item expects.
                for (int n = 1; n <= frBatch.Pages.Count; ++n)
                {
                    FineFormBatchPage ffPage = frBatch.Pages.Item(frBatch.Pages.PageNumber(n));

                    // Every page is counted here, even one with no template or an unreadable
                    // barcode. So images can exceed the sum of the category counts.
                    ++images;

                    // A page with no text template is only counted in images; it is never opened
                    // or classified.
                    if (!String.IsNullOrEmpty(ffPage.TextTemplateName))
                    {
                        // The page is opened first because the barcode below is read through
                        // ffApp.TextDocument rather than through ffPage.
                        frBatch.Pages.OpenPage(ffPage.number, true, true, false);

                        try
                        {
                            // The barcode is read for every test type, including SOCH, which then
                            // ignores it. Any exception here or in the switch ends work on this
                            // page only; the empty catch below swallows it, and the other counts
                            // keep their values.
                            var barcode = ffApp.TextDocument.Fields.GetFieldByName("Код_1").Text.Trim();

                            switch (testType)
                            {
                                // SOCH pages are sorted by template name alone. Any name other
                                // than the two shown adds to images only.
                                case TestTypes.SOCH:
                                    {
                                        if (ffPage.TextTemplateName == "Регистрационный")
                                        {
                                            ++blankR;
                                        }
                                        else if (ffPage.TextTemplateName == "Бланк записи")
                                        {
                                            ++blank2List1;
                                        }
                                    }
                                    break;
                                // The five form codes differ, so at most one branch matches a
                                // given barcode. A barcode whose length is not 13 matches none of
                                // them.
                                case TestTypes.USE:
                                    {
                                        if (Barcode.IsBarcodeEgeBlank1(barcode))
                                        {
                                            ++blank1;
                                        }
                                        else if (Barcode.IsBarcodeEgeBlankR(barcode))
                                        {
                                            ++blankR;
                                        }
                                        else if (Barcode.IsBarcodeEgeBlank2List1(barcode))
                                        {
                                            ++blank2List1;
                                        }
                                        else if (Barcode.IsBarcodeEgeBlank2List2(barcode))
                                        {
                                            ++blank2List2;
                                        }
                                        else if (Barcode.IsBarcodeEgeBlank2Dbo(barcode))
                                        {
                                            ++blank2Dbo;
                                        }
                                    }
                                    break;
                                // Only three categories exist for this type, so blank1 and
                                // blank2List2 stay at zero.
                                case TestTypes.GVE11:
                                    {
                                        if (Barcode.IsBarcodeGve11BlankR(barcode))
                                        {
                                            ++blankR;
                                        }
                                        else if (Barcode.IsBarcodeGve11Blank2(barcode))
                                        {
                                            ++blank2List1;
                                        }
                                        else if (Barcode.IsBarcodeGve11Blank2Dbo(barcode))
                                        {
                                            ++blank2Dbo;
                                        }
                                    }
                                    break;
                                case TestTypes.OGE:
                                    {
                                        if (Barcode.IsBarcodeOgeBlankR(barcode))
                                        {
                                            ++blankR;
                                        }
                                        else if (Barcode.IsBarcodeOgeBlank1(barcode))
                                        {
                                            ++blank1;
                                        }
                                        else if (Barcode.IsBarcodeOgeBlank2List1(barcode))
                                        {
                                            ++blank2List1;
                                        }
                                        else if (Barcode.IsBarcodeOgeBlank2List2(barcode))
                                        {
                                            ++blank2List2;
                                        }
                                        else if (Barcode.IsBarcodeOgeBlank2Dbo(barcode))
                                        {
                                            ++blank2Dbo;
                                        }
                                    }
                                    break;
                                case TestTypes.GVE9:
                                    {
                                        if (Barcode.IsBarcodeGve9BlankR(barcode))
                                        {
                                            ++blankR;
                                        }
                                        else if (Barcode.IsBarcodeGve9Blank2(barcode))
                                        {
                                            ++blank2List1;
                                        }
                                        else if (Barcode.IsBarcodeGve9Blank2Dbo(barcode))
                                        {
                                            ++blank2Dbo;
                                        }
                                    }
                                    break;
                                case TestTypes.RYA9:
                                    {
                                        if (Barcode.IsBarcodeRya9BlankR(barcode))
                                        {
                                            ++blankR;
                                        }
                                        else if (Barcode.IsBarcodeRya9Blank2(barcode))
                                        {
                                            ++blank2List1;
                                        }
                                        else if (Barcode.IsBarcodeRya9Blank2Dbo(barcode))
                                        {
                                            ++blank2Dbo;
                                        }
                                    }
                                    break;
                                // Only blank1 can grow for this type.
                                case TestTypes.SOBES:
                                    {
                                        if (Barcode.IsBarcodeSobes(barcode))
                                        {
                                            ++blank1;
                                        }
                                    }
                                    break;
                                default:
                                    // This throw happens inside the per-page try, so the empty
                                    // catch swallows it and the page is skipped; it never reaches
                                    // the outer handler.
                                    throw new ArgumentOutOfRangeException();
                            }
                        }
                        catch
                        { }
                    }
                }

                // The merge runs after all pages are counted, and only if the page loop itself did
                // not throw.
                using (var db = DbMan.Db2())
                {
                    // An upsert on the target table's key: a matching row is updated with the new
                    // counts, otherwise a row is inserted. Calling Update again for the same batch
                    // replaces the earlier totals instead of adding to them.
                    db.BatchImagesCount.Merge()
                        .Using(new[]
                        {
                            new Db2BatchImagesCount
                            {
                                BatchID = mpBatch.DBBatchID,
                                ImagesCount = images,
                                Blank1Count = blank1,
                                BlankRCount = blankR,
                                Blank2List1Count = blank2List1,
                                Blank2List2Count = blank2List2,
                                Blank2DopCount = blank2Dbo,
                            }
                        })
                        .OnTargetKey()
                        .InsertWhenNotMatched()
                        .UpdateWhenMatched()
                        .Merge();
                }
            }
            catch (Exception exc)
            {
                // Catches failures from the page loop and the database write. No counts are stored
                // if the failure comes before or during the merge.
                if (!Silent)
                {
                    ExceptionProcessor.ProcessException(exc);
                }
            }
            finally
            {
                // Clears the current page left by the OpenPage calls. It runs on success and on
                // failure alike.
                frBatch.Pages.CurrentPage = -1;
                ffApp.ShowMessages = oldTextMessagesShowMode;
            }
        }
    }
}
