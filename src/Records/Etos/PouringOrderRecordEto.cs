using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.PouringOrder.Enums;

namespace Zalvotia.Ics.PouringOrder.Records.Etos
{
    /// <summary>
    /// 记录出统计对象
    /// </summary>

    public class PouringOrderRecordEto:IMultiTenant
    {
        /// <summary>
        /// Id and TenantId are settable so the event can be filled on one side and read back on
        /// another.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Null means the record belongs to the host, not to a tenant; consumers must keep this
        /// value when handling the event so data stays within its tenant.
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 构件名
        /// </summary>
        
        public string Name { get; set; }
        /// <summary>
        /// 构件编码
        /// </summary>
    
        public string Code { get; set; }
        /// <summary>
        /// 浇筑时间
        /// </summary>
    
        public DateTime PouringTime { get; set; }
        /// <summary>
        /// 项目Id
        /// </summary>
     
        public Guid ProjectId { get; set; }
        /// <summary>
        /// 单体项目Id
        /// </summary>
        public Guid UnitProjectId { get; set; }

        /// <summary>
        /// 分区项目Id
        /// </summary>
        public Guid PartProjectId { get; set; }

        /// <summary>
        /// 构件Id
        /// </summary>
        public Guid? ComponentId { get; set; }
        /// <summary>
        /// 配置单编号
        /// </summary>
     
        public string ConsPos { get; set; }
        /// <summary>
        /// 混凝土等级
        /// </summary>
     
        public string BetLev { get; set; }
        /// <summary>
        /// 配方
        /// </summary>
     
        public string Recipe { get; set; }
        /// <summary>
        /// 生产方量
        /// </summary>
    
        public double ProdMete { get; set; }
        /// <summary>
        /// 方量状态
        /// </summary>
  
        public PouringOrderCheckState State { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
     
        public string Remark { get; set; }
        /// <summary>
        /// 质检状态
        /// </summary>

        public PouringOrderCheckState QualityState { get; set; }
        /// <summary>
        /// 质检员
        /// </summary>

        public Guid? QualityUserId { get; set; }
        /// <summary>
        /// 质检时间
        /// </summary>
 
        public DateTime? QualityTime { get; set; }


        /// <summary>
        /// 质检备注
        /// </summary>
      
        public string QualityRemark { get; set; }

        /// <summary>
        /// 安检状态
        /// </summary>
    
        public PouringOrderCheckState SecurityState { get; set; }
        /// <summary>
        /// 安检员
        /// </summary>
  
        public Guid? SecurityUserId { get; set; }
        /// <summary>
        /// 安检时间
        /// </summary>
     
        public DateTime? SecurityTime { get; set; }


        /// <summary>
        /// 安检备注
        /// </summary>
   
        public string SecurityRemark { get; set; }

        /// <summary>
        /// 出记录状态
        /// </summary>
     
        public PouringOrderRecordBlendState BlendState { get; set; }
        /// <summary>
        /// 生产人员名字
        /// </summary>
 
        public string WorkerName { get; set; }

        /// <summary>
        /// newComponentTypeEntity
        /// </summary>
        [MaxLength(128)]
        public string NewComponentType { get; set; }
        /// <summary>
        /// 构件编号
        /// </summary>
        public string ComponentCode { get; set; }
        /// <summary>
        /// 工程项目内部编号
        /// </summary>
        public int ProjectInCodeNo { get; set; }


        /// <summary>
        /// 流水日期 5 流水 线 7
        /// </summary>
        public string UniqueNo { get; set; }

        /// <summary>
        /// 结构尺寸
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// 体积
        /// </summary>
        public float CubicMeter { get; set; }


        /// <summary>
        /// 吊点
        /// </summary>
        public string Sling { get; set; }


        /// <summary>
        /// 浇筑要求
        /// </summary>
        public string Concrete { get; set; }

        /// <summary>
        /// 特征
        /// </summary>
        public string Feature { get; set; }



    }
}
