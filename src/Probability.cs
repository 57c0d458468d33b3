/*
 * Picks one entry from a serialized string array at random, reading a float array as cumulative
 * percent cutoffs, and prints the pick on start; an attribute marks the float array with the
 * paired array's name and a color name.
 */
using System;
using UnityEngine;
using System.Linq;

public class Probability : MonoBehaviour
{
    [SerializeField]
    [Probability("OriginObj" , "Fall")]
    private float[] probability;
    [SerializeField]
    private string[] OriginObj;

    void Start()
    {
        print(ProbabilityObject(OriginObj, probability).Item2);
    }


    (bool, T) ProbabilityObject<T>(T[] obj, float[] prob)
    {
        // A single entry is returned with no roll, whatever the probabilities hold.
        if (obj.Length == 1)
        {
            return (obj[0] != null, obj[0]);
        }
        else if (obj.Length == prob.Length + 1)
        {
            // Values are truncated to whole percents and act as cumulative cutoffs; the appended
            // 100 catches any higher roll. Example: {0.3, 0.7} gives {30, 70, 100}, so a roll of
            // 50 picks index 1.
            var probList = prob.Select(value => (int)(value * 100)).ToList();


            probList.Add(100);

            int rand = UnityEngine.Random.Range(0, 100);

            if (prob.Length == 0)
            {
                return (obj[0] != null, default(T));
            }
            else
            {
                for (int i = 0; i < probList.Count; i++)
                {
                    if (rand <= probList[i])
                    {
                        return (obj[i] != null, obj[i]);
                    }
                }
            }
        }


        // Reached when there is no entry or the two lengths don't pair up.
        return (false, default(T));
    }
}

//添加Custom特性
public sealed class ProbabilityAttribute : Attribute
{
    public ProbabilityAttribute(string dataMember , string colors = "Fall")
    {
        DataMember = dataMember;
        ColorName = colors;
    }

    public string ColorName;

    //该元素的变量名
    public string DataMember;


}
