/*
 * Base asset for impacts, holding per-language names and descriptions, a sprite and a flag marking
 * impacts that affect the attack.
 */
using UnityEngine;
using static LocalizationSystem;
using Random = UnityEngine.Random;

public class Impacts : ScriptableObject//Обычные скрипт объекты для эффектов
{
	public string[] ImpactNames = new string[2];
	public Sprite ImpactSprite;
	[TextArea] public string[] ImpactDescriptions = new string[2];
	[TextArea] public string ImpactDescription;
	public bool ItAffectsTheAttack;
    /// <summary>
    /// Current language index, used to pick the entry from ImpactNames.
    /// </summary>
    protected int localizationInt => LocalizationSystem.Instance.GetLanguageIndex();
}
