using System;

namespace CommonForm
{
    public static class CategoryTreeMethode
    {
        public static void ShowDialog(bool ASelect, bool AValue)
        {
            throw new NotImplementedException();
        }
    }
}
