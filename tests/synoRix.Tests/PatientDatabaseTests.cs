/*
 * These tests drive the PatientDatabase dialog against the static RecordDatabase. Each test starts
 * from a fresh data folder, whose first opening writes six factory records. Saving adds a seventh
 * record, and reopening the dialog reloads the list from the file. Message boxes are answered in
 * advance, and deleting is checked for a factory record, which is refused, and for a saved record
 * found by search.
 */
using System.Windows.Forms;
using Xunit;

namespace synoRix.Tests
{
    public class PatientDatabaseTests
    {
        // Opens the records dialog as the main window does and returns it once its records are listed.
        private static PatientDatabase frmOpen(bool bSave)
        {
            // bSave opens the dialog in save mode; false opens it for loading.
            PatientDatabase frm = new PatientDatabase(bSave);
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        // A fresh database folder: the first opening finds no Patients.xml, writes the factory
        // records, says so and closes.
        private static void vNewDatabase()
        {
            TestHelpers.sUseTempDataFolder();
            // Answers the OK notice about the new factory records.
            TestHelpers.vAnswerMessageBoxes(DialogResult.OK);
            frmOpen(false);
        }

        private static void vSaveRecord(string sName)
        {
            PatientDatabase frmSave = frmOpen(true);
            TestHelpers.Field<TextBox>(frmSave, "tb_Name").Text = sName;
            TestHelpers.Field<TextBox>(frmSave, "tb_Descrip").Text = "Left hand";
            TestHelpers.vAnswerMessageBoxes(DialogResult.OK);
            TestHelpers.Invoke(frmSave, "vSave");
        }

        [Fact]
        public void SavedRecordReadsBackWithItsBlocksAndParameters()
        {
            vNewDatabase();
            // These hex strings give 16, 7 and 11 bytes, the sizes of blocks 1 to 3.
            GlobalClass.bDataBlock1 = GlobalClass.bConvertStringToByteArray("05020111010A036464002F762F760102");
            GlobalClass.bDataBlock2 = GlobalClass.bConvertStringToByteArray("0003E80001FF01");
            GlobalClass.bDataBlock3 = GlobalClass.bConvertStringToByteArray("32015E3232032080800051");
            GlobalClass.bParam1 = GlobalClass.bConvertToByteArray("SN00000042");
            vSaveRecord("Patient A");
            // Six factory records plus this one make 7; the new record sits at index 6.
            Assert.Equal(7, RecordDatabase.iRecordNum);
            Assert.Equal(GlobalClass.bDataBlock1, RecordDatabase.cPatientRec[6].DataBlock1);

            // Reopening reloads from the file, so the checks below read what was written.
            frmOpen(false);
            RecordDatabase.PatientRecords prRecord = RecordDatabase.cPatientRec[6];
            Assert.Equal("Patient A", prRecord.Name);
            Assert.Equal(GlobalClass.bDataBlock1, prRecord.DataBlock1);
            Assert.Equal(GlobalClass.bDataBlock2, prRecord.DataBlock2);
            Assert.Equal(GlobalClass.bDataBlock3, prRecord.DataBlock3);
            Assert.Equal("SN00000042", GlobalClass.sConvertToString(prRecord.Param1));
        }

        [Fact]
        public void FactoryRecordCannotBeDeleted()
        {
            vNewDatabase();
            PatientDatabase frm = frmOpen(false);
            // Record 3 is a factory record, which must survive a delete.
            frm.iRecordNum = 3;
            TestHelpers.vAnswerMessageBoxes(DialogResult.OK);
            TestHelpers.Invoke(frm, "btn_DeleteRec_Click", null, null);
            frmOpen(false);
            // Still only the six factory records.
            Assert.Equal(6, RecordDatabase.cPatientRec.Count);
        }

        [Fact]
        public void LoadedRecordDeletedFromSearchResultsIsGoneAndFlagged()
        {
            vNewDatabase();
            vSaveRecord("Patient B");
            PatientDatabase frm = frmOpen(false);
            // The search text narrows the list, so the delete runs on the search results.
            TestHelpers.Field<TextBox>(frm, "tb_Search").Text = "Patient";
            // Record 7 is the saved "Patient B".
            frm.iRecordNum = 7;
            TestHelpers.vAnswerMessageBoxes(DialogResult.OK);
            TestHelpers.Invoke(frm, "btn_DeleteRec_Click", null, null);

            // The flag marks that the record just deleted was the loaded one.
            Assert.True(RecordDatabase.bCurRecDel);
            Assert.Equal(6, RecordDatabase.cPatientRec.Count);
            // The list under the first tree node shows the six factory records again.
            Assert.Equal(6, TestHelpers.Field<TreeView>(frm, "tv_RecordList").Nodes[0].Nodes.Count);
        }
    }
}
