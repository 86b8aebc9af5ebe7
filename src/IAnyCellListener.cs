/*
 * Callback that passes only a motion entity for a cell.
 */
using Entitas;

public interface IAnyCellListener
{
    void OnAnyCell(MotionEntity entity);
}
