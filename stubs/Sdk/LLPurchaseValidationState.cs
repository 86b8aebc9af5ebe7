// Stand-in for the studio's billing SDK wrapper: LLPurchaseValidationState, the receipt-validation
// state stored in a purchase callback. The game only stores it (a default value is zero), so no
// state is named here.
public enum LLPurchaseValidationState
{
}
