/*
 * Maps an integer flag to bool: only exactly 1 gives true, while 0, 2 or -1 all give false.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Helper;

public class AssetManagementNableHelper
{
    public static bool GetBoolFromInt(int n)
    {
        if (n == 1)
        {
            return true;
        }

        return false;
    }
}
