/*
 * Callback that passes only the attached card entity.
 */
using Entitas;

public interface IAnyAttachedCardListener
{
    void OnAnyAttachedCard(CardEntity entity);
}
