/*
 * Flag contract: isActive is read and written as one bool, with no separate add or remove methods.
 */
using Entitas;

public interface IActiveEntity
{
    bool isActive { get; set; }
}
