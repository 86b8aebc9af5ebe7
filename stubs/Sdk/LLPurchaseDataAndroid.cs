// Stand-in for the studio's billing SDK wrapper: LLPurchaseDataAndroid, the Android store's purchase
// data stored in a purchase callback. The game only stores it, so it holds nothing here.
public class LLPurchaseDataAndroid
{
}
