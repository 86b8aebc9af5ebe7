// Stand-in for the studio's billing SDK wrapper: LLTransactionState, the state of a store transaction
// as stored in a purchase callback. The game only stores it (a default value is zero), so no state
// is named here.
public enum LLTransactionState
{
}
