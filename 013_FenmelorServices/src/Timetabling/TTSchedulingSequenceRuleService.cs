using Fenmelor.Model.Timetabling;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Fenmelor.Services.Timetabling
{
    /// <summary>
    /// Singleton. TTSchedulingSequenceRuleDao must be assigned before any method is called, because
    /// each method calls the DAO.
    /// </summary>
    public sealed class TTSchedulingSequenceRuleService : ITTSchedulingSequenceRuleService
    {
        public ITTSchedulingSequenceRuleDao TTSchedulingSequenceRuleDao
        {
            set
            {
                _ttSchedulingSequenceRuleDao = value;
            }
        }

        private ITTSchedulingSequenceRuleDao _ttSchedulingSequenceRuleDao;
        public static TTSchedulingSequenceRuleService _instance;

        public static TTSchedulingSequenceRuleService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TTSchedulingSequenceRuleService();
                }

                return _instance;
            }
        }

        public IReadOnlyList<ITTSchedulingSequenceRule> GetAllTTSchedulingSequenceRules()
        {
            {
                return _ttSchedulingSequenceRuleDao.GetAll();
            }
        }

        public IReadOnlyList<ITTSchedulingSequenceRule> GetAllTTSchedulingSequenceRulesByType(SchedulingSequenceRuleType type)
        {
            {
                // Loads every rule and filters in memory, keeping the order from GetAll. ToList
                // builds the list, so the returned list is complete when the method returns.
                return (from r in _ttSchedulingSequenceRuleDao.GetAll() where r.Type == type select r).ToList();
            }
        }
    }
}
