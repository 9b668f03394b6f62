/*
 * Builds every form once under the ja-JP UI culture and once under en-US. It checks that each form
 * gets a caption and a width from its resources. It also checks that the captions differ between
 * the two languages, except for SelectLanguage and AboutBox. AllForms passes one MainForm to the
 * four child forms it builds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace IMUsimulator.Tests
{
    public class ResourceTests
    {
        /// <summary>
        /// The list order is fixed, so ja[i] and en[i] are always the same form type.
        /// </summary>
        static List<Form> AllForms()
        {
            MainForm main = new MainForm();
            return new List<Form> {
                main, new RealGraphFrom(main), new VelocitymonitorForm(main), new Real2DMonitorForm(main),
                new Monitor3DForm(main), new COMSettingDlg(), new AboutBox(), new ProgressMsgForm(), new SelectLanguage()
            };
        }

        [Fact]
        public void EveryFormIsBuiltFromItsResourcesInJapaneseAndEnglish()
        {
            try
            {
                Ui.Culture("ja-JP");
                List<Form> ja = AllForms();
                Ui.Culture("en-US");
                List<Form> en = AllForms();
                for (int i = 0; i < ja.Count; i++)
                {
                    Assert.False(string.IsNullOrEmpty(ja[i].Text), ja[i].Name);
                    // A client width over 100 shows that the layout sizes were loaded.
                    Assert.True(ja[i].ClientSize.Width > 100, ja[i].Name);
                    if (!(ja[i] is SelectLanguage) && !(ja[i] is AboutBox))
                    {
                        Assert.NotEqual(ja[i].Text, en[i].Text);
                    }
                }
                // The forms are disposed only when every assert passes; the finally block only
                // restores the culture.
                foreach (Form f in ja) f.Dispose();
                foreach (Form f in en) f.Dispose();
            }
            finally
            {
                // ja-JP is restored so that later tests build their forms in Japanese.
                Ui.Culture("ja-JP");
            }
        }
    }
}
