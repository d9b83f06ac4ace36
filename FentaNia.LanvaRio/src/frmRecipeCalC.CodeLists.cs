namespace FentaNia.LanvaRio
{
    // Code lists of frmRecipeCalC: its page number (one no other page uses) and the active-item status GM.GetItemListByCatIDs takes.
    public partial class frmRecipeCalC
    {
        private enum MenuCaption { RecipeCalculator = 35 }
        private enum ItemCategories { Jewellery = 1 }
    }
}
