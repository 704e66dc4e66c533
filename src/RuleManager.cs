/*
 * Keeps an in-memory list of Rule objects and can load or save it as a UTF-8 text file with one
 * rule per line. Each line is converted by Rule.FromString when read and by Rule.ToString when
 * written, so the file format is set by those two methods. The list can also be queried, extended
 * and pruned by rule name.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CalreDor
{
    public class RuleManager
    {
        private List<Rule> mRuleList = new List<Rule>();

        public int getCount()
        {
            return mRuleList.Count;
        }
     
        /// <summary>
        /// get a Rule object from the list
        /// </summary>
        /// <param name="index">target index</param>
        /// <returns>target rule object</returns>
        public Rule getRule(int index)
        {
            // An index outside 0 to getCount()-1 throws ArgumentOutOfRangeException from the List
            // indexer.
            return mRuleList[index];
        }
     
        /// <summary>
        /// clear ruleList
        /// </summary>
        public void clear()
        {
            mRuleList.Clear();
        }
     
        /// <summary>
        /// import rules from the specified file
        /// </summary>
        /// <param name="fileName">name of the import target file</param>
        public bool import(string fileName)
        {
            // The list is cleared before the existence check, so importing a missing file leaves
            // no rules and returns false.
            mRuleList.Clear();

            if (!File.Exists(fileName))
            {
                return false;
            }

            StreamReader rFile = new StreamReader(fileName, Encoding.UTF8);

            while (rFile.Peek() != -1)
            {
                // Lines that FromString rejects with null are skipped silently, so the loaded
                // count can be below the file's line count.
                Rule rule = Rule.FromString(rFile.ReadLine());
                if (rule != null)
                {
                    mRuleList.Add(rule);
                }
            }

            rFile.Close();

            return true;
        }

        public bool export(string fileName)
        {
            // With append set to false, an existing file is overwritten rather than extended.
            StreamWriter wFile = new StreamWriter(fileName, false, Encoding.UTF8);

            if (!File.Exists(fileName))
            {
                return false;
            }

            for (int i = 0; i < mRuleList.Count; i++)
            {
                string output = mRuleList[i].ToString();
                wFile.WriteLine(output);
            }

            wFile.Close();
            return true;
        }

        public List<string> getExistingRuleNameList(string ignoreRuleName)
        {
            List<string> result = new List<string>();

            for (int i = 0; i < mRuleList.Count; i++)
            {
                // Every rule with the ignored name is left out; for rules A, B, A and
                // ignoreRuleName A the result is [B].
                if (mRuleList[i].GetRuleName() != ignoreRuleName)
                {
                    result.Add(mRuleList[i].GetRuleName());
                }
            }

            return result;
        }

        public void append(Rule rule)
        {
            mRuleList.Add(rule);
        }

        public bool delete(string ruleName)
        {
            // Only the first rule with a matching name is removed before returning true.
            for (int i = 0; i < mRuleList.Count; i++)
            {
                if (mRuleList[i].GetRuleName() == ruleName)
                {
                    mRuleList.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }
    }
}
