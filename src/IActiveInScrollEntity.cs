/*
 * Flag contract that exposes isActiveInScroll as a settable bool.
 */
using Entitas;

public interface IActiveInScrollEntity
{
    bool isActiveInScroll { get; set; }
}
