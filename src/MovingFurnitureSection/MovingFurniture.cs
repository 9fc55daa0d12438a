/*
 * A furniture-moving order that ties a customer, a price list and a status to the order. It
 * records the request and execution dates, the time window, prices, discount, total and paid flag.
 * It owns the child rows for items, payments, machines, workers, shipment costs and additional
 * costs, and each of those rows points back through MovingFurnitureId.
 */
using Core.Interface;
using Model.ClientSection;
using Model.CustomerSection;
using Model.MovingFurnitureSection.Lookup;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.MovingFurnitureSection
{
    public class MovingFurniture : BasicClientUserBranchTable,IUserOperationInterface,IClientInterface
    {
        public int MovingFurnitureId { get; set; }
        public int CustomerId { get; set; }
        public int MovingFurniturePriceListId { get; set; }
        public int MovingFurnitureStatusId { get; set; }
        public float ShipmentPrice { get; set; }
        public float AdditionalPrice { get; set; }
        /// <summary>
        /// Stored in a Date column, so the time of day on RequestDate is dropped; ExecuteDate below
        /// is nullable, so an order can exist before it has an execution date.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime RequestDate { get; set; }
        [Column(TypeName = "Date")]
        public DateTime? ExecuteDate { get; set; }
        public int? CashLockerId { get; set; }
        /// <summary>
        /// StartTime and EndTime are free text, not time values, so no format or ordering is
        /// enforced here.
        /// </summary>
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string Notes { get; set; }
        public float Total { get; set; }
        public float Discount { get; set; }
        public bool IsPaid { get; set; }

        public virtual Customer Customer { get; set; }
        public virtual MovingFurnitureStatus MovingFurnitureStatus { get; set; }
        public virtual MovingFurniturePriceList MovingFurniturePriceList { get; set; }
        /// <summary>
        /// Names CashLockerId as the key for this navigation, so the locker link is optional and
        /// stays empty while CashLockerId is null.
        /// </summary>
        [ForeignKey("CashLockerId")]
        public virtual ClientLocker CashLocker { get; set; }

        /// <summary>
        /// Each child collection starts as an empty list, so rows can be added to a new order
        /// without a null check.
        /// </summary>
        public virtual ICollection<MovingFurnitureItem> MovingFurnitureItem { get; set; } = new List<MovingFurnitureItem>();
        public virtual ICollection<MovingFurniturePayment> MovingFurniturePayment { get; set; } = new List<MovingFurniturePayment>();
        public virtual ICollection<MovingFurnitureMachine> MovingFurnitureMachine { get; set; } = new List<MovingFurnitureMachine>();
        public virtual ICollection<MovingFurnitureWorker> MovingFurnitureWorker { get; set; } = new List<MovingFurnitureWorker>();
        public virtual ICollection<MovingFurnitureShipmentCost> MovingFurnitureShipmentCost { get; set; } = new List<MovingFurnitureShipmentCost>();
        public virtual ICollection<MovingFurnitureAdditionalCost> MovingFurnitureAdditionalCost { get; set; } = new List<MovingFurnitureAdditionalCost>();
    }
}
