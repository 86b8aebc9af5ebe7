/*
 * Bundles the outcome of one purchase: product, reward and transaction identifiers, transaction
 * and validation states, and Android purchase data. As a value type, it is copied on each
 * assignment.
 */
using UnityEngine;
using Sirenix.OdinInspector;
using DarkTonic.MasterAudio;
using I2.Loc;

using DG.Tweening;

public struct PurchaseCallbackInfo
{
    /// <summary>
    /// Assigns every field, since a struct constructor must do so before it returns.
    /// </summary>
    public PurchaseCallbackInfo(string productID, string rewardID, string transactionID,
                                LLTransactionState transactionState, LLPurchaseValidationState validationState,
                                LLPurchaseDataAndroid dataAndroid)
    {
        this.productID = productID;
        this.rewardID = rewardID;
        this.transactionID = transactionID;
        this.transactionState = transactionState;
        this.validationState = validationState;
        this.dataAndroid = dataAndroid;
    }

    public string productID;
    public string rewardID;
    public string transactionID;
    public LLTransactionState transactionState;
    public LLPurchaseValidationState validationState;
    public LLPurchaseDataAndroid dataAndroid;
}
