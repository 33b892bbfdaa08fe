/*
 * Holds the board's spawn places grouped by side, corner, start and boss, plus a list of secret
 * field objects, and answers queries over them. A side query returns one side's array, or with
 * enableAllFields a new array joining Left, Up, Right and Down in that order. Type queries then
 * keep the places whose child Field has the wanted FieldType. GetCountField reads a number out of
 * a place's name, and GetFieldByCount indexes AllPlaces.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

public class Field_planes : MonoBehaviour
{
    [SerializeField] private GameObject[] LeftPlaces;
    [SerializeField] private GameObject[] UpPlaces;
    [SerializeField] private GameObject[] RightPlaces;
    [SerializeField] private GameObject[] DownPlaces;
    /// <summary>
    /// Indexed directly by GetFieldByCount. An index outside the array throws
    /// IndexOutOfRangeException.
    /// </summary>
    [SerializeField] private GameObject[] AllPlaces;
    [SerializeField] private GameObject[] CornerPlaces;
    
    [SerializeField] private GameObject StartPlace;
    [SerializeField] private GameObject BossPlace;
    
    /// <summary>
    /// Type queries for SecretField return this same list object, not a copy.
    /// </summary>
    [Space] public List<GameObject> SecretFields = new List<GameObject>();
    
    public GameObject[] Left
    {
        get => LeftPlaces;
    }

    public GameObject[] Up
    {
        get => UpPlaces;
    }

    public GameObject[] Right
    {
        get => RightPlaces;
    }

    public GameObject[] Down
    {
        get => DownPlaces;
    }

    public GameObject[] Corner
    {
        get => CornerPlaces;
    }

    public GameObject Start
    {
        get => StartPlace;
    }

    public GameObject Boss
    {
        get => BossPlace;
    }
    
    /// <summary>
    /// enableAllFields wins over _side. A side value not listed in the switch returns null.
    /// </summary>
    public GameObject[] GetSidePlaces(bool enableAllFields = false, Side _side = Side.Left)
    {
        if (enableAllFields)
        {
            return GetAllSideFieldPlaces().ToArray();
        }
        
        switch (_side)
        {
            case Side.Left:
                return Left;
            case Side.Right:
                return Right;
            case Side.Up:
                return Up;
            case Side.Down:
                return Down;
        }
        return null;
    }
    
    /// <summary>
    /// Returns the first entry, in list order, whose SecretFieldPlace reports SecretHere, or null
    /// if there is none. Every entry needs a SecretFieldPlace on itself or a child.
    /// </summary>
    public SecretFieldPlace GetSecretField()
    {
        if (SecretFields != null && SecretFields.Count != 0)
        {
            for (int i = 0; i < SecretFields.Count; i++)
            {
                var secretPlace = SecretFields[i].GetComponentInChildren<SecretFieldPlace>();
                if (secretPlace.SecretHere)
                    return secretPlace;
            }
        }
        return null;
    }
    
    /// <summary>
    /// Builds a new list on each call. A place listed in two side arrays appears twice.
    /// </summary>
    public List<GameObject> GetAllSideFieldPlaces()
    {
        List<GameObject> _Fields = new List<GameObject>();
        
        foreach (var field in Left)
        {
            _Fields.Add(field);
        }
        
        foreach (var field in Up)
        {
            _Fields.Add(field);
        }
        
        foreach (var field in Right)
        {
            _Fields.Add(field);
        }
        
        foreach (var field in Down)
        {
            _Fields.Add(field);
        }
        
        return _Fields;
    }

    public GameObject GetFieldByCount(int count)
    {
        return AllPlaces[count];
    }

    /// <summary>
    /// The name must contain "Spawn", whitespace, then "place". The first run of digits anywhere in
    /// the name is parsed, e.g. "Spawn place 12" gives 12. Names without the pattern log a warning
    /// and return 0, the same as a place numbered 0. A match with no digits makes int.Parse throw
    /// FormatException.
    /// </summary>
    public int GetCountField(GameObject field)
    {
        Regex rx = new Regex(@"Spawn\splace");
        MatchCollection mathes = rx.Matches(field.name);

        if (mathes.Count == 0)
        {
            Debug.LogWarning("GameObject " + field.name + " is not field / wrong count field");
            return 0;
        }

        string countField = Regex.Match(field.name, @"\d+").Value;

        return int.Parse(countField);
    }

    /// <summary>
    /// SecretField ignores side and enableAllFields. Any type not listed logs a warning and returns
    /// null.
    /// </summary>
    public List<GameObject> GetSideFieldsByType(Field_Type type, bool enableAllFields = false, Side side = Side.Left)
    {
        switch (type)
        {
            case Field_Type.SpecialField:
                return GetSpecialFields(GetSidePlaces(enableAllFields, side));
            case Field_Type.EventField:
                return GetEventFields(GetSidePlaces(enableAllFields, side));
            case Field_Type.BiomeField:
                return GetBiomeFields(GetSidePlaces(enableAllFields, side));
            case Field_Type.SecretField:
                return SecretFields;
        }
        Debug.LogWarning("Fields by type not found");
        return null;
    }

    /// <summary>
    /// Results are joined in the order the types are given, and a repeated type adds its fields
    /// again. continue skips the warning for handled types. Unlisted types log a warning and add
    /// nothing, and an empty array gives an empty list.
    /// </summary>
    public List<GameObject> GetSideFieldsByType(Field_Type[] type, bool enableAllFields = false, Side side = Side.Left)
    {
        var fields = new List<GameObject>();

        foreach (var fieldType in type)
        {
            switch (fieldType)
            {
                case Field_Type.SpecialField:
                    fields.AddRange(GetSpecialFields(GetSidePlaces(enableAllFields, side)));
                    continue;
                case Field_Type.EventField:
                    fields.AddRange(GetEventFields(GetSidePlaces(enableAllFields, side)));
                    continue;
                case Field_Type.BiomeField:
                    fields.AddRange(GetBiomeFields(GetSidePlaces(enableAllFields, side)));
                    continue;
                case Field_Type.SecretField:
                    fields.AddRange(SecretFields);
                    continue;
            }
            Debug.LogWarning("Fields by type not found");
        }
        
        return fields;
    }

    /// <summary>
    /// Corner order is fixed: StarFall 0, City 1, Blacksmith 2, so CornerPlaces needs at least
    /// three entries. Other values return null.
    /// </summary>
    public GameObject GetCornerField(CornerTypeFields cornerType)
    {
        switch (cornerType)
        {
            case CornerTypeFields.StarFall:
                return Corner[0];
            case CornerTypeFields.City:
                return Corner[1];
            case CornerTypeFields.Blacksmith:
                return Corner[2];
        }
        return null;
    }
    
    /// <summary>
    /// Each place must have a Field on itself or a child; otherwise the filter throws
    /// NullReferenceException. Order follows the input array.
    /// </summary>
    private List<GameObject> GetSpecialFields(GameObject[] sideSpawnPlaces)
    {
        return sideSpawnPlaces.Where(f => f.GetComponentInChildren<Field>().FieldType == Field_Type.SpecialField).ToList();
    }
    
    private List<GameObject> GetEventFields(GameObject[] sideSpawnPlaces)
    {
        return sideSpawnPlaces.Where(f => f.GetComponentInChildren<Field>().FieldType == Field_Type.EventField).ToList();
    }
    
    private List<GameObject> GetBiomeFields(GameObject[] sideSpawnPlaces)
    {
        return sideSpawnPlaces.Where(f => f.GetComponentInChildren<Field>().FieldType == Field_Type.BiomeField).ToList();
    }
}
