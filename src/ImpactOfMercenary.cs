using UnityEngine;

/// <summary>
/// Default impacts act on their own, while attack impacts return extra damage, where 0 means no
/// bonus.
/// </summary>
public abstract class ImpactOfMercenary : Impacts
{
	public abstract void DefaultImpactActivate(Fight_system fightSystem); //Этот метод вызывается когда наемник совершает обычный тип атаки и НЕ ВЛИЯЕТ на атаку. Например: наносит 30 урона
	public abstract float ImpactActivateByAffectsTheAttack(Fight_system fightSystem); //Данный метод вызывается когда наемник совершает атаку и ВЛИЯЕТ на нее. Например: на 25% больше урона
}
