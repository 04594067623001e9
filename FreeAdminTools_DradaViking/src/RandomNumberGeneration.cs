/*
 * Picks a random positive integer for which neither the resource lookup nor the task lookup of
 * DataBase returns any rows. RandomCards keeps drawing from RandomC and testing with CardCheck
 * until a value passes.
 */
using System;
using System.Data;

namespace FreeAdminTools_DradaViking
{
    public static  class RandomNumberGeneration
    {

        private static Random cards = new Random();

        public static  int RandomCards()
        {
            bool yes = false;
            int num = 0;
            // There is no attempt limit, and each try runs two database lookups.
            while (!yes)
            {
                num = RandomC();
                bool check = CardCheck(num);
                if (check)
                {
                    
                    yes = true ;
                }
                
            }
            return num;
        }

        public static int RandomC()
        {            
            // The upper bound is exclusive, so values run from 1 to int.MaxValue - 1.
            return cards.Next(1, int.MaxValue);          
        }

        private static bool CardCheck(int random)
        {
            DataBase _DB = new DataBase();

            DataTable dtCards = _DB.getParticulerResource(random);
            // A null or empty result from either lookup counts as free.
            if (dtCards != null && dtCards.Rows.Count > 0)
            {
                return false;
            }
            dtCards = _DB.getTask(random);
            if(dtCards != null && dtCards.Rows.Count > 0)
            {
                return false;
            }
            return true;
        }
    }
}
