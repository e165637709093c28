using System;

namespace CommonForm
{
    public static class LocationTreeMethode
    {
        public static void ShowDialog(bool ASelect, bool AValue)
        {
            throw new NotImplementedException();
        }
    }
}
