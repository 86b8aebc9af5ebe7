/*
 * Callback on cell removal, passing only the motion entity.
 */
using Entitas;

public interface IAnyCellRemovedListener
{
    void OnAnyCellRemoved(MotionEntity entity);
}
