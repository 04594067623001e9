/*
 * Picks a random positive int for which neither of two DataBase lookups returns any rows.
 * RandomCards draws candidates from the shared Random through RandomC and passes each one to
 * CardCheck, repeating until a candidate passes.
 */
using System;
using System.Data;

namespace ZaldaTor
{
    public static class RandomNumberGeneration
    {
        
        /// <summary>
        /// One Random instance is kept for the life of the process and shared by every call, so
        /// repeated calls continue a single sequence.
        /// </summary>
        static Random cards = new Random();
        //Cards Creator
        public static int RandomCards()
        {
            bool status = false;
            int random = 0;
            // Each pass draws a fresh candidate, and the loop ends only when CardCheck accepts
            // one.
            while (!status)
            {
                random = RandomC();

                bool check = CardCheck(random);

                if (check)
                {
                    status = true;
                }
            }
            return random;
            
        }

        public static int RandomC()
        {
            // The upper bound of Next is exclusive, so results run from 1 to int.MaxValue - 1.
            // Zero and negative values never appear.
            return cards.Next(1, int.MaxValue);
        }

        /// <summary>
        /// Returns false as soon as the resource lookup or the task lookup yields a table with at
        /// least one row. A null table or an empty table from both lookups counts as free.
        /// </summary>
        private static bool CardCheck(int random)
        {
            DataBase DB = new DataBase();
            DataTable dt = DB.getParticulerResource(random);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
            }
            dt = DB.getTask(random);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
