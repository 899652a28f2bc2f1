/*
 * Lists three interrupt kinds: pin-based, MSI and MSI-X, valued 0 to 2.
 */
namespace mPCIE_ADIO16_8F
{
    public enum INTERRUPTTYPE
    {
        PIN_BASED_INT,
        MSI_INT,
        MSI_X_INT
    }
}
