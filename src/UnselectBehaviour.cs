using UnityEngine;

/// <summary>
/// Clears card and shell selection from UI calls. Each method looks up the single selected or
/// use-candidate entity and clears its flag, doing nothing when there is none.
/// </summary>
public class UnselectBehaviour : MonoBehaviour
{
    public void UnselectCard()
    {
        // selectedEntity returns null when no card is selected, which the check below relies on.
        CardEntity selectedEntity = Contexts.sharedInstance.card.selectedEntity;

        if (selectedEntity != null)
        {
            selectedEntity.isSelected = false;
        }
    }

    public void RemoveUseCandidate()
    {
        CardEntity useCandidateEntity = Contexts.sharedInstance.card.useCandidateEntity;
        
        if (useCandidateEntity != null)
        {
            useCandidateEntity.isUseCandidate = false;
        }
    }

    public void UnselectShell()
    {
        ShellEntity shellEntity = Contexts.sharedInstance.shell.selectedEntity;

        if (shellEntity != null)
        {
            shellEntity.isSelected = false;
        }
    }
}
