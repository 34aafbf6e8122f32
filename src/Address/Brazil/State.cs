/*
 * Represents a Brazilian state or the federal district as a two-letter code and a name, and
 * produces the full fixed list of them. A caller creates an instance, possibly an empty one, only
 * to call GetAll; GetAll does not read that instance's Code or Name.
 */
using System.Collections.Generic;
using System.Web;

namespace DynamicSite.Address.Brazil
{
    public class State
    {
        /// <summary>
        /// Leaves Code and Name null until they are assigned.
        /// </summary>
        public State()
        {
        }

        /// <summary>
        /// Stores both values as given, with no check on length, case or whether the code is a
        /// known one.
        /// </summary>
        public State( string code, string name )
        {
            this.Code = code;
            this.Name = name;
        }


        private string _code;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }



        


        /// <summary>
        /// Builds a new list of 27 entries on each call, ordered by code from AC to TO. Callers may
        /// sort, filter or change the returned list without affecting later calls.
        /// </summary>
        public List<State> GetAll() {

            return new List<State> {
                new State("AC" , "Acre"   )    
                ,new State("AL" , "Alagoas"   )    
                ,new State("AM" , "Amazonas"   )    
                ,new State("AP" , "Amapá"   )    
                ,new State("BA" , "Bahia"   )    
                ,new State("CE" , "Ceará"   )    
                ,new State("DF" , "Distrito Federal"   )    
                ,new State("ES" , "Espírito Santo"   )    
                ,new State("GO" , "Goiás"   )    
                ,new State("MA" , "Maranhão"   )    
                ,new State("MG" , "Minas Gerais"   )    
                ,new State("MS" , "Mato Grosso do Sul"   )    
                ,new State("MT" , "Mato Grosso"   )    
                ,new State("PA" , "Pará"   )    
                ,new State("PB" , "Paraíba"   )    
                ,new State("PE" , "Pernambuco"   )    
                ,new State("PI" , "Piauí"   )    
                ,new State("PR" , "Paraná"   )    
                ,new State("RJ" , "Rio de Janeiro"   )    
                ,new State("RN" , "Rio Grande do Norte"   )    
                ,new State("RO" , "Rondônia"   )    
                ,new State("RR" , "Roraima"   )    
                ,new State("RS" , "Rio Grande do Sul"   )    
                ,new State("SC" , "Santa Catarina"   )    
                ,new State("SE" , "Sergipe"   )    
                ,new State("SP" , "São Paulo"   )    
                ,new State("TO" , "Tocantins"   )    
            };
        }
    }
}
