namespace FentaNia.LanvaRio
{
    public partial class frmBox
    {
        // User-rights page of box packing (as frmBoxPacking), the packing's reference type (a process), the unit Pcs of
        // GV.EumMeasureUnit, and barcode layouts: the Crystal one is GV.BarcodeFormatID 9 (frmRptItemBarcode); the others have no number in
        // FentaNia.BLL.Enumerations.BarcodeFormat and take the next ones.
        private enum UserRightsForPage { BOX = 164 }
        private enum REFTYPE { JobReceiveProcessDetail = BLL.Enumerations.ReferenceType.Process }
        private enum GREnum { Pcs = GV.EumMeasureUnit.Pcs }
        private enum BarcodeFormat { CrystalReport = 9, MelveToJewel2inch = 10, AlvivioWatchCo2inch = 11, TelbeTia12x55mm = 12 }
    }
}
