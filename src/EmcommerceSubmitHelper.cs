/*
 * Builds and clears the submission data for an application record. SubmitApply stamps the submit
 * time and the unit-approval state, draws a version number from GetCopyNum, and renders that
 * number as an EAN-13 barcode image through GetBarCode. It then saves the record through the apply
 * delegate. ClearCopyNum blanks the version number again, and GetDealNum computes a deal number
 * only for records that lack one.
 */
using System;
using System.Web;
using com.solletra.project.module.bases;
using BarcodeLib;
namespace com.solletra.project.module.service
{
    public class EmcommerceSubmitHelper
    {
        public static void SubmitApply(string idStr, System.Web.UI.Page page)
        {
            int id = Convert.ToInt32(idStr);
            ProjectApplyBasicInfo apply = new ProjectApplyBasicInfo();
            apply.ProjectID = id;
            apply.SubmitTime = DateTime.Now;
            apply.State = ApplyProjectConstants.UNIT_APPROVE_STATUS;
            // GetCopyNum must run before GetBarCode, which encodes this version number as the
            // barcode text and names the image file after it.
            apply.VersionNum = GetCopyNum(id);
            apply.BarCodePath= GetBarCode(apply.VersionNum,page);
            ApplyManageDelegateFactory.GetInstance().UpdateProjectApplyBasic(apply);
        }

        public static string GetBarCode(string code, System.Web.UI.Page page)
        {
            BarcodeLib.BarCodeWrapper bar = new BarcodeLib.BarCodeWrapper();
            string path = page.MapPath("../UpLoad/BarCode/") + code + ".jpg";
            bar.Generate(200, 30, "EAN-13", true, code, path);
            return path;
        }

        public static string GetCopyNum(int id)
        {
            Random _rd = new Random();
            // Example: 741 + 2024 + 01234 gives the 12 digits 741202401234 before the check digit
            // is applied. A new Random per call is seeded from the clock, so calls very close
            // together can repeat values.
            string code = "741" + DateTime.Now.Year + _rd.Next(100, 100000).ToString("D5");
            BarCodeWrapper bar = new BarCodeWrapper();
            code = bar.CheckDigit(code);
            return code;
        }

        public static string GetDealNum(int id)
        {
            ProjectApplyBasicInfo apply = ApplyManageDelegateFactory.GetInstance().GetProjectApplyBasicByID(id);
            ProjectApplyECommerceDetails1Info emcommer = ApplyManageDelegateFactory.GetInstance().GetProjectApplyECommerceDetails1InfoByProjectID(id);
            if (apply.DealNum==null||apply.DealNum=="")
            {
                ProjectApplyBasicInfo basic = new ProjectApplyBasicInfo();
                basic.Type = "1";
                basic.Year = apply.Year;
                // The count of type-1 records for the same year, plus one, is padded to four
                // digits as the sequence part; for example, a count of 41 gives 0042.
                string count = ((ApplyManageDelegateFactory.GetInstance().GetCount(basic, null)) + 1).ToString("D4");

                // Example: year 2024, project type 3 and sequence 0042 give 24E30000042.
                return System.DateTime.Now.Year.ToString().Substring(2) + "E" + emcommer.ProjectType + "000" + count;
            }
            // A record that already has a deal number gets null, not its existing number.
            return null;
        }


        public static void ClearCopyNum(int id)
        {
            ProjectApplyBasicInfo apply = new ProjectApplyBasicInfo();
            apply.ProjectID = id;
            apply.VersionNum = "";
            ApplyManageDelegateFactory.GetInstance().UpdateProjectApplyBasic(apply);
        }
    }
}
